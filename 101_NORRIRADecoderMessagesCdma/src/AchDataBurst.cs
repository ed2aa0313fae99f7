using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[DisplayName("Data Burst")]
	[ParentMessage(3, typeof(Layer3AchMessage))]
	[Message((MessageIdentity) 24579)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class AchDataBurst: Layer3AchMessage
	{
		private IeConditionalCdmaLayer2Header_ACH m_layer2Data;
		private byte m_MSG_NUMBER;
		private byte m_BURST_TYPE;
		private byte m_NUM_MSGS;
		private byte m_NUM_FIELDS;
		private IeBURST_CHARi m_CHARi;
		private IeConditionalCrc30Bits m_CRC;
		
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AchDataBurst));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AchDataBurst(identity, data);
		}
		
		protected AchDataBurst(MessageIdentity identity, Frame data): base(identity, data)
		{
		}
		
		public IeConditionalCdmaLayer2Header_ACH layer2Data
		{
			get
			{
				return m_layer2Data;
			}
			internal set
			{
				m_layer2Data = value;
			}
		}
		
		public byte MSG_NUMBER
		{
			get
			{
				return m_MSG_NUMBER;
			}
			internal set
			{
				m_MSG_NUMBER = value;
			}
		}
		
		public byte BURST_TYPE
		{
			get
			{
				return m_BURST_TYPE;
			}
			internal set
			{
				m_BURST_TYPE = value;
			}
		}
		
		public byte NUM_MSGS
		{
			get
			{
				return m_NUM_MSGS;
			}
			internal set
			{
				m_NUM_MSGS = value;
			}
		}
		
		public byte NUM_FIELDS
		{
			get
			{
				return m_NUM_FIELDS;
			}
			internal set
			{
				m_NUM_FIELDS = value;
			}
		}
		
		public IeBURST_CHARi CHARi
		{
			get
			{
				return m_CHARi;
			}
			internal set
			{
				m_CHARi = value;
			}
		}
		
		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return m_CRC;
			}
			internal set
			{
				m_CRC = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));

			try
			{
				IeConditionalCdmaLayer2Header_ACH _layer2Data = new IeConditionalCdmaLayer2Header_ACH();
				_layer2Data.Decode(frame, cursor, context);
				this.layer2Data = _layer2Data;
				
				MSG_NUMBER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				BURST_TYPE = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				
				NUM_MSGS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				NUM_FIELDS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				
				IeBURST_CHARi _CHARi = new IeBURST_CHARi();
				_CHARi.Decode(frame, cursor, context, BURST_TYPE, NUM_FIELDS);
				this.CHARi = _CHARi;
			}
			finally
			{
				cursor.PopBitLimit();
			}
			
			IeConditionalCrc30Bits _CRC = new IeConditionalCrc30Bits();
			_CRC.Decode(frame, cursor, context);
			this.CRC = _CRC;
		}
	}
}
