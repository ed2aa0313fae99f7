namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using NORRIRA.IdentityRepository;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[MessageAttribute((MessageIdentity)(65503))]
	[ParentMessageAttribute((MessageIdentityValue)(810680330), typeof(HiSiliconReportedDataMessage))]
	[DisplayName("R1 WB PMI Information")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	public class HiSiliconR1WbPmiInformation : HiSiliconReportedDataMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconR1WbPmiInformation));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconR1WbPmiInformation(identity, data);
		}
		protected HiSiliconR1WbPmiInformation(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		private byte m_r1WbPmi;
		public byte R1WbPmi
		{
			get { return m_r1WbPmi; }
			internal set { m_r1WbPmi = value; }
		}
		private ushort m_sysFrmNum;
		public ushort SysFrmNum
		{
			get { return m_sysFrmNum; }
			internal set { m_sysFrmNum = value; }
		}
		private ushort m_sysSubNum;
		public ushort SysSubNum
		{
			get { return m_sysSubNum; }
			internal set { m_sysSubNum = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.Move(24);
			R1WbPmi = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			SysFrmNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (SysFrmNum > 1023)
			{
				context.AddRangeFaultWarning("SysFrmNum out of range", SysFrmNum, "bits", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			SysSubNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (SysSubNum > 9)
			{
				context.AddRangeFaultWarning("SysSubNum out of range", SysSubNum, "range(0,9)", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
		}
	}
}
