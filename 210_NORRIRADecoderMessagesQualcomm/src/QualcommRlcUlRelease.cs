using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentityTable.QualcommRlcUlRelease), ParentMessageAttribute(21005, typeof(QualcommGsmLogrecordMessage)), Serializable()]
	[DisplayName("RLC UL Release")]
	public class QualcommRlcUlRelease : QualcommGsmLogrecordMessage
	{
		private byte emq;
		private byte emr;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			#line 167 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommRlcUlRelease.Pvt.cs"
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcUlRelease));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommRlcUlRelease(identity, data);
		}
		protected QualcommRlcUlRelease(MessageIdentity identity, Frame data)
			: base(identity, data) {}
		
		public byte UlTfi
		{
			get
			{
				return emq;
			}
			internal set
			{
				emq = value;
			}
		}
		public byte UlReleaseCause
		{
			get
			{
				return emr;
			}
			internal set
			{
				emr = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			#line 149 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommRlcUlRelease.Pvt.cs"
			#line 148 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommRlcUlRelease.Pvt.cs"
			UlTfi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			#line 150 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommRlcUlRelease.Pvt.cs"
			UlReleaseCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			#line 152 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommRlcUlRelease.Pvt.cs"
			if (UlReleaseCause > 0x7)
			{
				#line 154 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommRlcUlRelease.Pvt.cs"
				context.AddRangeFaultWarning(NORRIRA.DataModel.IeValueEnumMeanings.UlReleaseCause_0_7.EnglishText, UlReleaseCause, NORRIRA.DataModel.IeValueEnumMeanings.UlReleaseCause_0_7.IeName, cursor.BitPosition - 8L, cursor.BitPosition - 1L);
			}
		}
	}
}
