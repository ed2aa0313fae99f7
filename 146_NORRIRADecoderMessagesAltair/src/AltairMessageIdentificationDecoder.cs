using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Altair.Enums;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Altair
{
	/// <summary>
	/// Decoder for the Altair specific messages
	/// </summary>
	public class AltairMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
	{
		#region Protected Attributes
        /// <summary>
        /// Relayed decoders for high level parsing
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> relayedDecoders = new List<Type>();
                relayedDecoders.Add(typeof(GenericInternalMessage));
                relayedDecoders.Add(typeof(EpsLayer3Message));
                return relayedDecoders;
            }
        }    

		/// <summary>
		/// The root message type
		/// </summary>
		protected override Type RootType
		{
			get 
			{ 
				return typeof(AltairMessage); 
			}
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Registers the single supported Altair item
		/// </summary>
		protected override void OnRegisterSupportedItems()
		{
			AddSupportedItem(ProducerIdentity.AltairVsMsg);
		}
		#endregion
	}

    /// <summary>
    /// Base class for all AltairMessages.
    /// </summary>
    [Serializable]
    [MessagePath("Debug;Altair")]
    [ParentMessageAttribute(0, typeof(DecodedMessage))]
    [Message(MessageIdentity.V_Altair_Vs_Msg)]
    public class AltairMessage : DecodedMessage
    {
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor where parsing should begin.</param>
        /// <param name="context">The context from the decoder.</param>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //message length
            cursor.BitPosition += 8;
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="context">The context.</param>
        /// <returns>
        /// Message identified
        /// </returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (dataFrame == null) //requires a data frame
            {
                return null;
            }
            if (dataFrame.Length < 2)
            {
                return null;
            }
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            int protocolLength = 0;

            cursor.BitPosition += 2;
            int messageLength = (int)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);
            int messageId;

            messageId = (ushort)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);
            cursor.BitPosition += 2;

            Message message = null;
            if (messageId != 2) // 2: log message
            {
                protocolLength = messageLength;
                message = InternalIdentifyMessage(manager, frame, cursor, typeof(AltairMessage), context, protocolLength);
            }
            else //log must use the internal decoder
            {
                GenericInternalIdentificationContext relayedContext = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.Undefined, frame)) { PayloadStart = cursor.BitPosition };
                context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
                message = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager,
                                                                 cursor,
                                                                 frame,
                                                                 relayedContext,
                                                                 typeof(GenericInternalMessage));
            }

            if (message != null)
            {
                return message;
            }
            return InternalCreateMessage(manager, dataFrame, typeof(AltairMessage));
        }

        /// <summary>
        /// Create an uninitialized frame
        /// </summary>
        /// <param name="identity">Identify of the message</param>
        /// <param name="frame">DataFrame  of the message</param>
        /// <returns>new Altair message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairMessage(identity, frame);
        }

        /// <summary>
        /// Decodes the message here
        /// Leave if already decoded
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            //Quit if already decoded
            if (IsDecoded)
            {
                return;
            }

            DataFrame frame = (DataFrame)Frame;
            Cursor cursor = new Cursor<byte>(frame.Length);

            //Decode
            DecodeMessage(frame, cursor, Context);

            IsDecoded = true;
        }

		/// <summary>
		/// Initializes an instance of an AltairMessage object.
		/// </summary>
		/// <param name="identity">The type of message to initialize.</param>
        /// <param name="frame">Frame to extract message from</param>
        protected AltairMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}
    }
    
	/// <summary>
    /// Base class for Altair layer 3 messages. 
	/// <para>
	/// Knows how to identify the layer 3 message from the DataFrame.
	/// </para>
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;Altair")]
	[DisplayName("Unspecified Altair Message")]
	[Message(MessageIdentity.V_Altair_Vs_Msg_L3)]
	[ParentMessage(1, typeof(AltairMessage))]
    public class AltairL3MessageBase : AltairMessage
	{

        /// <summary>
        /// The different protocol header start sequences, and what their header length is.  The length is in bits.
        /// </summary>
        private static Dictionary<uint, int> protocolHeaderLengthInBits = new Dictionary<uint, int>
        {
            { 0xA5A5A5A5, 24 * 8 },
            { 0xA5A5A5A6, 28 * 8 }
        };

        /// <summary>
        /// An enumeration of the different channel messages, and what their specific type should be.
        /// </summary>
        private static Dictionary<int, Type> channelMessageType = new Dictionary<int, Type>
        { 
            { 33, typeof(EpsRrcBcchBchMessage) }, 
            { 34, typeof(EpsRrcBcchSchMessage) },
            { 35, typeof(EpsRrcPcchMessage) }
        };

        /// <summary>
        /// An enumeration of the different downlink messages, and what their specific type should be.
        /// </summary>
        private static Dictionary<int, Type> downlinkRrcMessageType = new Dictionary<int, Type>
        { 
            { 33, typeof(EpsRrcDcchDownlinkMessage) }, 
            { 34, typeof(EpsRrcDcchDownlinkMessage) },
            { 35, typeof(EpsRrcCcchDownlinkMessage) }
        };

        /// <summary>
        /// An enumeration of the different uplink messages, and what their specific type should be.
        /// </summary>
        private static Dictionary<int, Type> uplinkRrcMessageType = new Dictionary<int, Type>
        { 
            { 33, typeof(EpsRrcDcchUplinkMessage) }, 
            { 34, typeof(EpsRrcDcchUplinkMessage) },
            { 35, typeof(EpsRrcCcchUplinkMessage) }
        };

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor where parsing should begin.</param>
        /// <param name="context">The context from the decoder.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.BitPosition += 8; //Instance type
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>Message identified</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			DataFrame dataFrame = frame as DataFrame;
			Type decoderType = typeof(EpsLayer3Message);

			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}

            int messageId = GetMessageId(cursor, dataFrame);

            // Without a known message ID the message can't be decoded further.
            if (!Enum.IsDefined(typeof(ProtocolMessageType), messageId))
            {
                return InternalCreateMessage(manager, dataFrame, typeof(AltairL3MessageBase));
            }

            switch (messageId)
            {
                case (int)ProtocolMessageType.Transparent:
                    {
                        int channelType = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 8);

						// Skip to the start of the message
						cursor.BitPosition += 8 * 7;

						// Skip though padding
						cursor.BitPosition += 8 * 4;

						channelMessageType.TryGetValue(channelType, out decoderType);
						break;
                    }
                case (int)ProtocolMessageType.TransparentEx:
                    {
                        int channelType = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 8);

						// Skip to the start of the message
						cursor.BitPosition += 8 * 7;

						// Skip though padding
						cursor.BitPosition += 8 * 4;

						channelMessageType.TryGetValue(channelType, out decoderType);
						break;
                    }
                case (int)ProtocolMessageType.DlPdu:
                    {
                        int channelType = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 8);
                        cursor.BitPosition += 8 * 3;

						// Skip though padding
						cursor.BitPosition += 8 * 4;

						cursor.BitPosition += 1904;
						
						downlinkRrcMessageType.TryGetValue(channelType, out decoderType);
                        break;
                    }
				case (int)ProtocolMessageType.UlPdu:
					{
						int channelType = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 8);
						cursor.BitPosition += 8 * 3;

						// Skip though padding
						cursor.BitPosition += 8 * 4;

						cursor.BitPosition += 1904;

						uplinkRrcMessageType.TryGetValue(channelType, out decoderType);
						break;
					}
                case (int)ProtocolMessageType.SniffTx:
                    cursor.BitPosition += 16;
                    cursor.BitPosition += 8 * 12;
                    decoderType = typeof(EpsLayer3Message);
                    break;
                case (int)ProtocolMessageType.SniffRx:
                    cursor.BitPosition += 16;
                    cursor.BitPosition += 8 * 6;
                    decoderType = typeof(EpsLayer3Message);
                    break;
                case (int)ProtocolMessageType.Nas:
                    break;
            }

            originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
			Layer3IdentificationContext layer3Context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Undefined, frame)) { PayloadStart = cursor.BitPosition, Direction = DirectionFromMsgId(messageId) };

            // Dispatch to the L3 decoder
            return Layer3Message.IdentifyMessage(layer3Context.RelayedHierarchyManager, cursor, dataFrame, layer3Context, decoderType);
		}

        /// <summary>
        /// Find a unique message ID for the message being decoded.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        /// <param name="dataFrame">The data frame.</param>
        /// <returns>the message Id</returns>
        private static int GetMessageId(Cursor cursor, DataFrame dataFrame)
        {
            int messageId = 0;
            int oldBitPosition = cursor.BitPosition;
            int protocolHeaderLengthInBits = 0;

            uint startSequenceA = DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 32);
            if (AltairL3MessageBase.protocolHeaderLengthInBits.TryGetValue(startSequenceA, out protocolHeaderLengthInBits))
            {
                cursor.BitPosition += 96;
                messageId = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 32);
                cursor.BitPosition = oldBitPosition + protocolHeaderLengthInBits;
            }

            return messageId;
        }
        
        /// <summary>
        /// Message direction is determined by the message ID
        /// </summary>
        /// <param name="msgId">The message ID</param>
        /// <returns>the direction</returns>
        private static MessageDirection DirectionFromMsgId(int msgId)
        {
            MessageDirection direction = MessageDirection.UnKnown;

            switch (msgId)
            {
                case (int)ProtocolMessageType.UlPdu:
                case (int)ProtocolMessageType.SniffTx:
                    direction = MessageDirection.Uplink;
                    break;
                case (int)ProtocolMessageType.DlPdu:
                case (int)ProtocolMessageType.Transparent:
                case (int)ProtocolMessageType.TransparentEx:
                case (int)ProtocolMessageType.SniffRx:
                    direction = MessageDirection.Downlink;
                    break;
            }

            return direction;
        }

        /// <summary>
        /// Create an uninitialized frame
        /// </summary>
		/// <param name="identity">Identify of the message</param>
		/// <param name="frame">DataFrame  of the message</param>
        /// <returns>message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairL3MessageBase(identity, frame);
        }
		
		/// <summary>
		/// Initializes an instance of an AltairL3Message object.
		/// </summary>
		/// <param name="identity">The type of message to initialize.</param>
        /// <param name="frame">Frame to extract message from</param>
        protected AltairL3MessageBase(MessageIdentity identity, Frame frame) : base(identity, frame)
		{ 
		}
	}
    
    /// <summary>
    /// Message class for Altair text trace messages
    /// </summary>
    [Serializable]
    [MessagePath("Debug;Altair")]
	[DisplayName("Unspecified Altair Message")]
    [Message(MessageIdentity.V_Altair_Vs_Msg_TextTrace)]
    [ParentMessage(0, typeof(AltairMessage))]
    public partial class AltairTextTraceMessage : AltairMessage
    {
        private static string payloadString = null;
        private static System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"Msg:(?<Id>\d+)\|", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor where parsing should begin.</param>
        /// <param name="context">The context from the decoder.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            byte version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (version > 0)
            {
                cursor.BitPosition += 8 * 4;
            }
            // Payload is read directly as a string; don't need to decode the rest
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="context">The context.</param>
        /// <returns>
        /// Message identified
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length);
            }

            Message message = null;

            byte version = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            int msgIdentity = GetMessageIdentity(dataFrame, cursor, version);
            if (msgIdentity != -1)
            {
                message = InternalIdentifyMessage(manager, frame, cursor, typeof(AltairTextTraceMessage), context, msgIdentity);
            }
            else
            {
                //Identity was not valid - no need to go further, but decode.
                return InternalCreateMessage(manager, dataFrame, typeof(AltairTextTraceMessage));
            }

            //If identified as child message return it
            if (message != null)
            {
                return message;
            }

            //Make new otherwise
            return InternalCreateMessage(manager, dataFrame, typeof(AltairTextTraceMessage));
        }

        /// <summary>
        /// Create an uninitialized frame
		/// <param name="identity">Identify of the message</param>
		/// <param name="frame">DataFrame  of the message</param>
        /// </summary>
        /// <returns>new message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairTextTraceMessage(identity, frame);
        }

        /// <summary>
        /// Initializes an instance of an AltairTextTraceMessage object.
        /// </summary>
		/// <param name="identity">The type of message to initialize.</param>
        /// <param name="frame">Frame to extract message from</param>
        protected AltairTextTraceMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
		{ 
		}


        /// <summary>
        /// Gets the internal message identity.
        /// </summary>
        /// <param name="dataFrame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="version">The self-described version of the rest of the message - 0 or 1.</param>
        /// <returns>The message identity</returns>
        private static int GetMessageIdentity(DataFrame dataFrame, Cursor cursor, byte version)
        {
            int msgIdentity = -1;
            if (version == 0)
            {
                msgIdentity = GetPayloadIdentity(cursor, dataFrame);
            }
            else if (version == 1)
            {
                msgIdentity = DataBitConverter.ToInt32LittleEndian(dataFrame.Data, cursor);
            }
            return msgIdentity;
        }

        /// <summary>
        /// Gets the payload identity from the string.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        /// <param name="dataFrame">The data frame.</param>
        /// <returns>the payload identity, if found.  -1 otherwise</returns>
        private static int GetPayloadIdentity(Cursor cursor, DataFrame dataFrame)
        {
            payloadString = System.Text.Encoding.ASCII.GetString(dataFrame.Data.GetInternalData(), cursor.ArrayIndex, dataFrame.Data.Count - cursor.ArrayIndex);

            int msgId = -1;			// Return value, initialized to invalid value.
			System.Text.RegularExpressions.Match m = regex.Match(payloadString);
			if (m.Success &&			// Match succeeds but parse fails => -1 (signals failure)
				!Int32.TryParse(m.Groups["Id"].Value, out msgId))
			{
				msgId = -1;
			}

            return msgId;
        }
	}
}
