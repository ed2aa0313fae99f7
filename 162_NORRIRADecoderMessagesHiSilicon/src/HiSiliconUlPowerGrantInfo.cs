using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)65382)]
	[DisplayName("UL Power Grant Info")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[ParentMessage(790, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconUlPowerGrantInfo : HiSiliconReportedDataMessage
	{

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUlPowerGrantInfo));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconUlPowerGrantInfo(identity, data);
		}

		protected HiSiliconUlPowerGrantInfo(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		
		private uint m_messageId;
		

		public uint MessageId
		{
			get{
				return m_messageId;}
			internal set{
				m_messageId = value;}
		}

		private ushort m_systemFrameNumber;
		

		public ushort SystemFrameNumber
		{
			get{
				return m_systemFrameNumber;}
			internal set{
				m_systemFrameNumber = value;}
		}

		private byte m_subframeNumber;
		

		public byte SubframeNumber
		{
			get{
				return m_subframeNumber;}
			internal set{
				m_subframeNumber = value;}
		}
		DciFormat m_format;

		public DciFormat Format
		{
			get{
				return m_format;}
			internal set{
				m_format = value;}
		}

		private uint m_dciOriginalBit;
		

		public uint DciOriginalBit
		{
			get{
				return m_dciOriginalBit;}
			internal set{
				m_dciOriginalBit = value;}
		}
		RntiType m_rntiType;

		public RntiType RntiType
		{
			get{
				return m_rntiType;}
			internal set{
				m_rntiType = value;}
		}

		private byte m_puschTpcIndex;
		

		public byte PuschTpcIndex
		{
			get{
				return m_puschTpcIndex;}
			internal set{
				m_puschTpcIndex = value;}
		}

		private byte m_pucchTpcIndex;
		

		public byte PucchTpcIndex
		{
			get{
				return m_pucchTpcIndex;}
			internal set{
				m_pucchTpcIndex = value;}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context){
			base.DecodeMessage(frame, cursor, context);MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SystemFrameNumber = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if((int)SystemFrameNumber > 1023){
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 11067), (object)SystemFrameNumber, gnga8s.qfuvok("", 54060), cursor.BitPosition - 16, cursor.BitPosition - 1);}
			this.SubframeNumber = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if(this.SubframeNumber > 9){
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 46179), (object)this.SubframeNumber, gnga8s.qfuvok("", 25882), cursor.BitPosition - 8, cursor.BitPosition - 1);}
			int format = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			Format = (DciFormat)format;
			this.DciOriginalBit = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);int num = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);RntiType = (RntiType)num;PuschTpcIndex = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);PucchTpcIndex = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);cursor.Move(8);}
	}
}
