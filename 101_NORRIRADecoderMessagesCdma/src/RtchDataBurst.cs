using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Data Burst
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage((byte) 4, typeof (Layer3RtchMessage))]
	[Message((MessageIdentity) 24836)]
	[DisplayName("Data Burst")]
	public class RtchDataBurst : Layer3RtchMessage
	{
		#region Fields

		private IeConditionalCdmaLayer2RtchHeader m_layer2Block; // layer2Block : IeConditionalCdmaLayer2RtchHeader
		private byte m_mSG_NUMBER; // MSG_NUMBER : Byte
		private byte m_bURST_TYPE; // BURST_TYPE : Byte
		private byte m_nUM_MSGS; // NUM_MSGS : Byte
		private byte m_nUM_FIELDS; // NUM_FIELDS : Byte
		private IeBURST_CHARi m_burstData; // burstData : IeBURST_CHARi
		private IeConditionalCrc16Bits m_cRC; // CRC : IeConditionalCrc16Bits

		#endregion

		#region Message creation

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (RtchDataBurst));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RtchDataBurst(identity, data);
		}

		#endregion

		#region Constructor

		protected RtchDataBurst(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Message field accessor properties

		public IeConditionalCdmaLayer2RtchHeader layer2Block
		{
			get { return this.m_layer2Block; }
			internal set { this.m_layer2Block = value; }
		}
		public byte MSG_NUMBER
		{
			get { return this.m_mSG_NUMBER; }
			internal set { this.m_mSG_NUMBER = value; }
		}
		public byte BURST_TYPE
		{
			get { return this.m_bURST_TYPE; }
			internal set { this.m_bURST_TYPE = value; }
		}
		public byte NUM_MSGS
		{
			get { return this.m_nUM_MSGS; }
			internal set { this.m_nUM_MSGS = value; }
		}
		public byte NUM_FIELDS
		{
			get { return this.m_nUM_FIELDS; }
			internal set { this.m_nUM_FIELDS = value; }
		}
		public IeBURST_CHARi burstData
		{
			get { return this.m_burstData; }
			internal set { this.m_burstData = value; }
		}
		public IeConditionalCrc16Bits CRC
		{
			get { return this.m_cRC; }
			internal set { this.m_cRC = value; }
		}

		#endregion

		#region DecodeMessage

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));

			try
			{
				{
					var _temp = new IeConditionalCdmaLayer2RtchHeader();
					_temp.Decode(frame, cursor, context);
					layer2Block = _temp;
				}

				MSG_NUMBER = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				BURST_TYPE = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				NUM_MSGS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				NUM_FIELDS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				{
					var _temp = new IeBURST_CHARi();
					_temp.Decode(frame, cursor, context, BURST_TYPE, NUM_FIELDS);
					burstData = _temp;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}

			var _temp1 = new IeConditionalCrc16Bits();
			_temp1.Decode(frame, cursor, context);
			CRC = _temp1;
		}

		#endregion
	}
}
