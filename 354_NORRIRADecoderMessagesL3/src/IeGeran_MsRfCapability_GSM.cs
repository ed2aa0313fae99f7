using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[global::System.Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGeran_MsRfCapability_GSM
	{
		public byte Length
		{
			get; internal set;
		}

		public IeGeran_RfCapabilityGroupStruct rfCapabilityGroup
		{
			get; internal set;
		}

		private ReadOnlyCollection<IeGeran_RfCapabilityGroupStruct> m_additionalRfCapabilityGroups;

		public System.Collections.ObjectModel.ReadOnlyCollection<IeGeran_RfCapabilityGroupStruct> AdditionalRfCapabilityGroups
		{
			get
			{
if (m_additionalRfCapabilityGroups == null)
{
m_additionalRfCapabilityGroups = new ReadOnlyCollection<IeGeran_RfCapabilityGroupStruct>(new List<IeGeran_RfCapabilityGroupStruct>());
}
return m_additionalRfCapabilityGroups;
			}
			internal set { m_additionalRfCapabilityGroups = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
cursor.PushBitLimit(Length);
try {
rfCapabilityGroup = new IeGeran_RfCapabilityGroupStruct();
rfCapabilityGroup.Decode(frame, cursor, context);
List<IeGeran_RfCapabilityGroupStruct> additionalRfCapabilityGroupsList;
additionalRfCapabilityGroupsList = new List<IeGeran_RfCapabilityGroupStruct>(64);
for (int i2 = 0; i2 < 64 && true && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i2++)
{
additionalRfCapabilityGroupsList.Add(new IeGeran_RfCapabilityGroupStruct());
additionalRfCapabilityGroupsList[i2].Decode(frame, cursor, context);
}
AdditionalRfCapabilityGroups = new ReadOnlyCollection<IeGeran_RfCapabilityGroupStruct>(additionalRfCapabilityGroupsList);}
finally { cursor.PopBitLimit(); }
		}
	}
}
