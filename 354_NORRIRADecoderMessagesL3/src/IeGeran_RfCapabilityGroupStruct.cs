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
	public class IeGeran_RfCapabilityGroupStruct
	{
		private ReadOnlyCollection<byte> m_additionalAccessTechnologyType;

		public byte accessTechType
		{
			get; internal set;
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<byte> AdditionalAccessTechnologyType
		{
			get
			{
if (m_additionalAccessTechnologyType == null)
{
m_additionalAccessTechnologyType = new ReadOnlyCollection<byte>(new List<byte>());
}
return m_additionalAccessTechnologyType;
			}
			internal set { m_additionalAccessTechnologyType = value; }
		}

		public IeGeran_AccessCapabilitiesStruct CommonAccessCapabilities
		{
			get; internal set;
		}

		private ReadOnlyCollection<IeGeran_AdditionalAccessTechnologyStruct> m_additionalAccessTechnology;

		public System.Collections.ObjectModel.ReadOnlyCollection<IeGeran_AdditionalAccessTechnologyStruct> AdditionalAccessTechnology
		{
			get
			{
if (m_additionalAccessTechnology == null)
{
m_additionalAccessTechnology = new ReadOnlyCollection<IeGeran_AdditionalAccessTechnologyStruct>(new List<IeGeran_AdditionalAccessTechnologyStruct>());
}
return m_additionalAccessTechnology;
			}
			internal set { m_additionalAccessTechnology = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
accessTechType = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
List<byte> additionalAccessTechnologyTypeList;
additionalAccessTechnologyTypeList = new List<byte>(64);
for (int i2 = 0; i2 < 64 && true && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i2++)
{
additionalAccessTechnologyTypeList.Add((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
}
AdditionalAccessTechnologyType = new ReadOnlyCollection<byte>(additionalAccessTechnologyTypeList);
CommonAccessCapabilities = new IeGeran_AccessCapabilitiesStruct();
CommonAccessCapabilities.Decode(frame, cursor, context);
List<IeGeran_AdditionalAccessTechnologyStruct> additonalAccessTechnologyList;
additonalAccessTechnologyList = new List<IeGeran_AdditionalAccessTechnologyStruct>(64);
for (int i3 = 0; i3 < 64 && true && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; i3++)
{
additonalAccessTechnologyList.Add(new IeGeran_AdditionalAccessTechnologyStruct());
additonalAccessTechnologyList[i3].Decode(frame, cursor, context);
}
AdditionalAccessTechnology = new ReadOnlyCollection<IeGeran_AdditionalAccessTechnologyStruct>(additonalAccessTechnologyList);
		}
	}
}
