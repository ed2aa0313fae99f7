using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm 
{
	[Message(MessageIdentity.QualcommLlcPduStatistics)]
	[ParentMessage(21013, typeof(QualcommGsmLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("LLC PDU Statistics")]
	[Serializable]
	public class QualcommLlcPduStatistics : QualcommGsmLogrecordMessage
	{
		#region Fields

		private byte m_GllcSapi;
		private uint m_AckL3PduTxCnt;
		private uint m_AckOctTxCnt;
		private uint m_AckL3PduRetxCnt;
		private uint m_AckOctRetxCnt;
		private uint m_AckL3PduRxCnt;
		private uint m_AckOctRxCnt;
		private uint m_UnackL3PduTxCnt;
		private uint m_UnackOctTxCnt;
		private uint m_UnackL3PduRxCnt;
		private uint m_UnackOctRxCnt;
		private uint m_LlpduTxCnt;
		private uint m_LlpduRxCnt;
		private uint m_LlpduFcsErrCnt;
		private uint m_LlpduFrmRejCnt;
		private uint m_LlpduTlliErrCnt;
		private uint m_LlpduAddrErrCnt;
		private uint m_LlpduShortErrCnt;

		#endregion

		#region Properties

		public byte GllcSapi 
		{
			get { return m_GllcSapi; }
			internal set { m_GllcSapi = value; }
		}

		public uint AckL3PduTxCnt 
		{
			get { return m_AckL3PduTxCnt; }
			internal set { m_AckL3PduTxCnt = value; }
		}

		public uint AckOctTxCnt 
		{
			get { return m_AckOctTxCnt; }
			internal set { m_AckOctTxCnt = value; }
		}

		public uint AckL3PduRetxCnt 
		{
			get { return m_AckL3PduRetxCnt; }
			internal set { m_AckL3PduRetxCnt = value; }
		}

		public uint AckOctRetxCnt 
		{
			get { return m_AckOctRetxCnt; }
			internal set { m_AckOctRetxCnt = value; }
		}

		public uint AckL3PduRxCnt 
		{
			get { return m_AckL3PduRxCnt; }
			internal set { m_AckL3PduRxCnt = value; }
		}

		public uint AckOctRxCnt 
		{
			get { return m_AckOctRxCnt; }
			internal set { m_AckOctRxCnt = value; }
		}

		public uint UnackL3PduTxCnt 
		{
			get { return m_UnackL3PduTxCnt; }
			internal set { m_UnackL3PduTxCnt = value; }
		}

		public uint UnackOctTxCnt 
		{
			get { return m_UnackOctTxCnt; }
			internal set { m_UnackOctTxCnt = value; }
		}

		public uint UnackL3PduRxCnt 
		{
			get { return m_UnackL3PduRxCnt; }
			internal set { m_UnackL3PduRxCnt = value; }
		}

		public uint UnackOctRxCnt 
		{
			get { return m_UnackOctRxCnt; }
			internal set { m_UnackOctRxCnt = value; }
		}

		public uint LlpduTxCnt 
		{
			get { return m_LlpduTxCnt; }
			internal set { m_LlpduTxCnt = value; }
		}

		public uint LlpduRxCnt 
		{
			get { return m_LlpduRxCnt; }
			internal set { m_LlpduRxCnt = value; }
		}

		public uint LlpduFcsErrCnt 
		{
			get { return m_LlpduFcsErrCnt; }
			internal set { m_LlpduFcsErrCnt = value; }
		}

		public uint LlpduFrmRejCnt 
		{
			get { return m_LlpduFrmRejCnt; }
			internal set { m_LlpduFrmRejCnt = value; }
		}

		public uint LlpduTlliErrCnt 
		{
			get { return m_LlpduTlliErrCnt; }
			internal set { m_LlpduTlliErrCnt = value; }
		}

		public uint LlpduAddrErrCnt 
		{
			get { return m_LlpduAddrErrCnt; }
			internal set { m_LlpduAddrErrCnt = value; }
		}

		public uint LlpduShortErrCnt 
		{
			get { return m_LlpduShortErrCnt; }
			internal set { m_LlpduShortErrCnt = value; }
		}

		#endregion

		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLlcPduStatistics));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLlcPduStatistics(identity, data);
		}

		protected QualcommLlcPduStatistics(MessageIdentity identity, Frame data) : base(identity, data)
		{}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.GllcSapi = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8 bits : 0-255
			if (this.GllcSapi > 11)
			{
				context.AddRangeFaultWarning("GllcSapi", this.GllcSapi, "Unknown", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.AckL3PduTxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.AckOctTxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.AckL3PduRetxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.AckOctRetxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.AckL3PduRxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.AckOctRxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.UnackL3PduTxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.UnackOctTxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.UnackL3PduRxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.UnackOctRxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.LlpduTxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.LlpduRxCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.LlpduFcsErrCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.LlpduFrmRejCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.LlpduTlliErrCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.LlpduAddrErrCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
			this.LlpduShortErrCnt = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor); // 32 bits : 0-4294967295
		}

		#endregion
	}
}
