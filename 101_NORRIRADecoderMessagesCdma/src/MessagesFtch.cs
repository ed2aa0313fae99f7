using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using BaseFrame = NORRIRA.DataModel.Frame;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// A general class for any Layer 3 Forward Traffic Channel Fundamental Channel
	/// message with a 6-bit mini message.
	/// </summary>
	[MessageAttribute(MessageIdentity.CdmaLayer3FtchGeneric)]
	[MessagePath("Layer 3 Messages;CDMA;FTCH")]
	[ParentMessage(true, typeof(CdmaLayer3Message))]
	[Serializable]
	public class Layer3Ftch6BitMiniMessage : CdmaLayer3Message
	{
		// Private Members
		private byte ackSeq;
		private byte msgSeq;
		private byte ackReq;
		private byte msgCode;

		/// <summary>
		/// Accessor for the Ack Sequence
		/// </summary>
		public byte AckSeq
		{
			get { return ackSeq; }
			private set { ackSeq = value; }
		}

		/// <summary>
		/// Accessor for the Msg_Seq of the Mini Message
		/// </summary>
		public byte MsgSeq
		{
			get
			{
				return msgSeq;
			}
			private set
			{
			    msgSeq = value;
			}
		}

		/// <summary>
		/// Accessor for the Ack_Req_of the Mini Message
		/// </summary>
		public byte AckReq
		{
		    get { return ackReq; }
		    private set { ackReq = value; }
		}

		/// <summary>
		/// Accessor for the Msg_Code of the Mini Message
		/// </summary>
		public byte MessageCode
		{
			get
			{
				return msgCode;
			}
			private set
			{
				msgCode = value;
			}
		}


#region CdmaMessage Methods
		/// <summary>
		/// Accessor for the Protocol of the Mini Message
		/// </summary>
		public override Layer3Protocol Protocol
		{
			get { return Layer3Protocol.Ftch; }
		}
 #endregion

		/// <exclude/>
		[SuppressMessage("Microsoft.Usage", "CA1801", Justification="Some parameters are not used but the signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame data = frame as DataFrame;
			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}
			cursor.BitPosition += 5;
			byte minimessageCode = (byte)DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 6);

			Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3Ftch6BitMiniMessage), context, minimessageCode);
			if (message == null)
			{
				message = DecodedMessage.InternalCreateMessage(manager, data, typeof(Layer3Ftch6BitMiniMessage));
			}

			return message;
		}

		/// <exclude/>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new Layer3Ftch6BitMiniMessage(identity, frame);
		}

		/// <exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			AckSeq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			MsgSeq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			AckReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			MessageCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		}

		/// <exclude/>
		protected Layer3Ftch6BitMiniMessage(MessageIdentity identity, Frame frame)
			:base(identity, frame)
		{
		}
	}

/// <summary>
/// Class representing a Reset PDU message
/// </summary>
[DisplayName("Reset PDU")]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
[MessageAttribute(MessageIdentity.CdmaLayer3Ftch6BitMiniResetPdu)]
[ParentMessage((byte)(57), typeof(Layer3Ftch6BitMiniMessage))]
public class Ftch6BitMiniResetPdu : Layer3Ftch6BitMiniMessage
{
	/// <exclude/>
	protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(Ftch6BitMiniResetPdu));
	}

	/// <exclude/>
	protected static new Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new Ftch6BitMiniResetPdu(identity, data);
	}

	/// <exclude/>
	protected Ftch6BitMiniResetPdu(MessageIdentity identity, Frame data)
			: base(identity, data)
	{
	}

	private ushort reserved;
	/// <summary>Accessor for RESERVED</summary>
	public ushort RESERVED
	{
		get { return reserved; }
		internal set { reserved = value; }
	}

	/// <exclude/>
	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		RESERVED = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
	}
} // End of message FTCH_Mini_Reset_PDU

}
namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Class representing a Call Assignment message
	/// </summary>
	[DisplayName("Call Assignment")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[MessageAttribute(MessageIdentity.CdmaLayer3FtchCallAssignment)]
	[ParentMessage((byte)(39), typeof(Layer3FtchMessage))]
	public class FtchCallAssignment : Layer3FtchMessage
	{
		/// <exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchCallAssignment));
		}

		/// <exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FtchCallAssignment(identity, data);
		}

		/// <exclude/>
		protected FtchCallAssignment(MessageIdentity identity, Frame data)
				: base(identity, data)
		{
		}

		private IeConditionalCdmaLayer2Header_FTCH layer2BlockValue;
	    /// <summary>Accessor for layer2Block</summary>
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get { return layer2BlockValue; }
			internal set { layer2BlockValue = value; }
		}

		private byte response_IND;
	    /// <summary>Accessor for RESPONSE_IND</summary>
		public byte RESPONSE_IND
		{
			get { return response_IND; }
			internal set { response_IND = value; }
		}

		private TagINCL_RESPONSE_IND optionalINCL_RESPONSE_IND;
	    /// <summary>Accessor for OptionalINCL_RESPONSE_IND</summary>
		public TagINCL_RESPONSE_IND OptionalINCL_RESPONSE_IND
		{
			get { return optionalINCL_RESPONSE_IND; }
			internal set { optionalINCL_RESPONSE_IND = value; }
		}

		private byte sO_INCL;
	    /// <summary>Accessor for SO_INCL</summary>
		public byte SO_INCL
		{
			get { return sO_INCL; }
			internal set { sO_INCL = value; }
		}

		private TagINCL_SO_INCL optionalINCL_SO_INCL;
	    /// <summary>Accessor for OptionalINCL_SO_INCL</summary>
		public TagINCL_SO_INCL OptionalINCL_SO_INCL
		{
			get { return optionalINCL_SO_INCL; }
			internal set { optionalINCL_SO_INCL = value; }
		}

		private byte cON_REF_INCL;
	    /// <summary>Accessor for CON_REF_INCL</summary>
		public byte CON_REF_INCL
		{
			get { return cON_REF_INCL; }
			internal set { cON_REF_INCL = value; }
		}

		private TagINCL_CON_REF_INCL optionalINCL_CON_REF_INCL;
	    /// <summary>Accessor for OptionalINCL_CON_REF_INCL</summary>
		public TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL
		{
			get { return optionalINCL_CON_REF_INCL; }
			internal set { optionalINCL_CON_REF_INCL = value; }
		}

		private IeConditionalCrc16Bits cRC;
	    /// <summary>Accessor for CRC</summary>
		public IeConditionalCrc16Bits CRC
		{
			get { return cRC; }
			internal set { cRC = value; }
		}

		/// <exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
				// layer2Block
				IeConditionalCdmaLayer2Header_FTCH layer2Block_ = new IeConditionalCdmaLayer2Header_FTCH();
				layer2Block_.Decode(frame, cursor, context);
				this.layer2Block = layer2Block_;

				//RESPONSE_IND:
				RESPONSE_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				//INCL_RESPONSE_IND
				if (RESPONSE_IND == (byte)1 /* Value(s) triggering this optionalness */)
				{
					TagINCL_RESPONSE_IND OptionalINCL_RESPONSE_IND_ = new TagINCL_RESPONSE_IND();
					OptionalINCL_RESPONSE_IND_.Decode(frame, cursor, context);
					OptionalINCL_RESPONSE_IND = OptionalINCL_RESPONSE_IND_;
				}
				//SO_INCL:
				SO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				//INCL_SO_INCL
				if (SO_INCL == (byte)1 /* Value(s) triggering this optionalness */)
				{
					TagINCL_SO_INCL OptionalINCL_SO_INCL_ = new TagINCL_SO_INCL();
					OptionalINCL_SO_INCL_.Decode(frame, cursor, context);
					OptionalINCL_SO_INCL = OptionalINCL_SO_INCL_;
				}
				//CON_REF_INCL:
				CON_REF_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				//INCL_CON_REF_INCL
				if (CON_REF_INCL == (byte)1 /* Value(s) triggering this optionalness */)
				{
					TagINCL_CON_REF_INCL OptionalINCL_CON_REF_INCL_ = new TagINCL_CON_REF_INCL();
					OptionalINCL_CON_REF_INCL_.Decode(frame, cursor, context);
					OptionalINCL_CON_REF_INCL = OptionalINCL_CON_REF_INCL_;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}

			//CRC
			IeConditionalCrc16Bits CRC_ = new IeConditionalCrc16Bits();
			CRC_.Decode(frame, cursor, context);
			this.CRC = CRC_;
		} // End of DecodeMessage

		/// <exclude/>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_RESPONSE_IND
		{
			private byte tAG;
	        /// <summary>Accessor for tAG</summary>
			public byte TAG
			{
				get { return tAG; }
				internal set { tAG = value; }
			}

			private byte aCCEPT_IND;
	        /// <summary>Accessor for ACCEPT_IND</summary>
			public byte ACCEPT_IND
			{
				get { return aCCEPT_IND; }
				internal set { aCCEPT_IND = value; }
			}

			private TagINCL_ACCEPT_IND optionalINCL_ACCEPT_IND;
	        /// <summary>Accessor for OptionalINCL_ACCEPT_IND</summary>
			public TagINCL_ACCEPT_IND OptionalINCL_ACCEPT_IND
			{
				get { return optionalINCL_ACCEPT_IND; }
				internal set { optionalINCL_ACCEPT_IND = value; }
			}

			/// <exclude/>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// TAG:
				TAG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

				// ACCEPT_IND:
				ACCEPT_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				// INCL_ACCEPT_IND
				if (ACCEPT_IND == 0 /* Value(s) triggering this optionalness */)
				{
					TagINCL_ACCEPT_IND OptionalINCL_ACCEPT_IND_ = new TagINCL_ACCEPT_IND();
					OptionalINCL_ACCEPT_IND_.Decode(frame, cursor, context);
					OptionalINCL_ACCEPT_IND = OptionalINCL_ACCEPT_IND_;
				}
			} // End of Decode

			/// <exclude/>
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable]
			public class TagINCL_ACCEPT_IND
			{
				private byte rEJECT_PKTDATA_IND;
	            /// <summary>Accessor for REJECT_PKTDATA_IND</summary>
				public byte REJECT_PKTDATA_IND
				{
					get { return rEJECT_PKTDATA_IND; }
					internal set { rEJECT_PKTDATA_IND = value; }
				}

				private byte bYPASS_ALERT_ANSWER;
	            /// <summary>Accessor for BYPASS_ALERT_ANSWER</summary>
				public byte BYPASS_ALERT_ANSWER
				{
					get { return bYPASS_ALERT_ANSWER; }
					internal set { bYPASS_ALERT_ANSWER = value; }
				}

				/// <exclude/>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					// REJECT_PKTDATA_IND:
					REJECT_PKTDATA_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

					// BYPASS_ALERT_ANSWER:
					BYPASS_ALERT_ANSWER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				} // End of Decode
			} // End of message FTCH_Call_Assignment_INCL_RESPONSE_IND_INCL_ACCEPT_IND

		} // End of message FTCH_Call_Assignment_INCL_RESPONSE_IND

		/// <exclude/>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_SO_INCL
		{
			private ushort sO;
	        /// <summary>Accessor for SO</summary>
			public ushort SO
			{
				get { return sO; }
				internal set { sO = value; }
			}

			/// <exclude/>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// SO:
				SO = (ushort)DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			} // End of Decode
		} // End of message FTCH_Call_Assignment_INCL_SO_INCL

		/// <exclude/>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagINCL_CON_REF_INCL
		{
			private byte cON_REF;
	        /// <summary>Accessor for CON_REF</summary>
			public byte CON_REF
			{
				get { return cON_REF; }
				internal set { cON_REF = value; }
			}

			/// <exclude/>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// CON_REF:
				CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			} // End of Decode
		} // End of message FTCH_Call_Assignment_INCL_CON_REF_INCL
	} // End of message FTCH_Call_Assignment
}
