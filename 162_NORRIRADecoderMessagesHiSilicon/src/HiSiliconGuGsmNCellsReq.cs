using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("GSM NCells Request")]
	[Message((MessageIdentity)64520), ParentMessage(22327318, typeof(HiSiliconCommandRequestMessage)), MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	public class HiSiliconGuGsmNCellsReq : HiSiliconCommandRequestMessage
	{
		// guSwitch
		private GuSwitch m_guSwitch;
		public GuSwitch GuSwitch { internal set { m_guSwitch = value; } get { return m_guSwitch; } }
		// reportType
		private byte m_reportType;
		public byte ReportType { internal set { m_reportType = value; } get { return m_reportType; } }
		// reportPeriod
		private ushort m_reportPeriod;
		public ushort ReportPeriod { internal set { m_reportPeriod = value; } get { return m_reportPeriod; } }

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGsmNCellsReq));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuGsmNCellsReq(identity, data);
		}
		protected HiSiliconGuGsmNCellsReq(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.GuSwitch = (GuSwitch)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			this.ReportType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (this.ReportType > 2)
			{
				context.AddRangeFaultWarning("HiSiliconGsmNCellsReq::ReportType", ReportType, "between 0 and 2", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
			}
			this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (this.ReportPeriod < 100)
			{
				context.AddRangeFaultWarning("HiSiliconGsmNCellsReq::ReportPeriod", ReportPeriod, "between 100 and 2000", (int)cursor.BitPosition - 16, (int)cursor.BitPosition - 1);
			}
			if (this.ReportPeriod > 2000)
			{
				context.AddRangeFaultWarning("HiSiliconGsmNCellsReq::ReportPeriod", ReportPeriod, "between 100 and 2000", (int)cursor.BitPosition - 16, (int)cursor.BitPosition - 1);
			}
		}
	}
}
