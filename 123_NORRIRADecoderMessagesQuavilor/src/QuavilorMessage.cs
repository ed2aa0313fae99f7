/*
 * Identifies and decodes Quavilor mode-report frames. IdentifyMessage reads header fields from the
 * first byte. It either relays payload type 2 to the generic internal decoder, or skips the
 * optional control, HDLC and IPC log headers to read a two-byte message type that selects the
 * subclass. Later, the parameterless DecodeMessage builds a cursor and calls the virtual
 * DecodeMessage, which parses those same headers into properties. Subclasses such as
 * QuavilorCommonCellInformationMessage call the base method first, then read their payload from
 * where the cursor stops.
 */
namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;

    [Serializable]
    [Message(MessageIdentity.MN_QUAVILOR_MESSAGE)]
    [ParentMessage(typeof(DecodedMessage))]
    [MessagePath("Mode Reports;Quavilor")]
    public class QuavilorMessage : DecodedMessage
    {
        protected QuavilorMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        /// <summary>Decodes data from a message.</summary>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (cursor == null) throw new ArgumentNullException("cursor");

            // ************************
            // Get OptionalControlHeader (Open, Password, etc.)
            // ************************
            cursor.BitPosition += 3;
            // This is the same first-byte layout IdentifyMessage reads: 3 bits skipped, the
            // optional-header length field, then the payload type field and one more bit skipped
            // here, so the cursor ends at the second byte.
            UInt16 optHeaderLength = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            cursor.BitPosition += 2;
            cursor.BitPosition += 1;

            // A zero length field means the control header is present; for any other value
            // OptionalControlHeader stays null.
            if (optHeaderLength == 0)
            {
                // Read the IeControlMessageHeader
                IeControlMessageHeader ctlMessageHeader = new IeControlMessageHeader();
                ctlMessageHeader.Decode(frame, cursor, context);
                OptionalControlHeader = ctlMessageHeader;
            }

            // ************************
            // Get HDLC Header
            // ************************
            IeHdlcHeader hdlcHeader = new IeHdlcHeader();
            // Each header advances the shared cursor in turn, so an overriding subclass starts
            // reading right after the IPC header.
            hdlcHeader.Decode(frame, cursor, context);
            HdlcHeader = hdlcHeader;

            // ************************
            // Get IPC Header
            // ************************
            IeIpcHeader ipcHeader = new IeIpcHeader();
            ipcHeader.Decode(frame, cursor, context);
            IpcHeader = ipcHeader;
        }
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            // Frames that aren't a DataFrame, or are shorter than 2 bytes, cannot be identified
            // and yield null.
            if ((dataFrame == null) || (dataFrame.Length < 2))
            {
                return null;
            }

            if (cursor == null)
            {
                cursor = new Cursor<Byte>(dataFrame.Length, false);
            }

            cursor.BitPosition += 3;
            UInt16 optHeaderLength = (UInt16)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);
            UInt16 payloadType = (UInt16)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);
            cursor.BitPosition += 1;

            Message message;
            if (payloadType == 2)
            {
                // Create the decoding context
                GenericInternalIdentificationContext decodingContext = new GenericInternalIdentificationContext(context, QuavilorMessage.CreateMessage(MessageIdentity.Undefined, frame));
                // The relayed decoder gets a new QuavilorMessage with Undefined identity as its
                // wrapper, and its payload starts right after the first byte.
                decodingContext.PayloadStart = cursor.BitPosition;

                // This is set before identifying so the relayed hierarchy is searched from
                // GenericInternalMessage.
                context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));

                message = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, decodingContext, typeof(GenericInternalMessage));
            }
            else
            {
                if (optHeaderLength == 0)
                {
                    // These 112 bits (14 bytes) are the control header, which is present only when
                    // the length field is zero, matching DecodeMessage.
                    cursor.BitPosition += 112;
                }

                // HDLC Header
                cursor.BitPosition += 32;

                #region Decode IPC_LogHeader
                // Worked example: with the control header, the type bytes sit at bytes 24-25
                // (8+112+32+40 = 192 bits); without it, they sit at bytes 10-11 and PayloadStart
                // becomes bit 96.
                cursor.BitPosition += 40;
                Byte messageTypeHigh = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                Byte messageTypeLow = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                Byte[] rawMessageType = new Byte[2];
                rawMessageType[0] = messageTypeHigh;
                rawMessageType[1] = messageTypeLow;
                #endregion

                // place the payload start after the OptionalControlHeader and IPC_LogHeader data
                context.PayloadStart = cursor.BitPosition;

                // The two type bytes are matched against subclasses' ParentMessage bytes; for
                // example, 0x01, 0x01 selects QuavilorCommonCellInformationMessage.
                message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(QuavilorMessage), context, rawMessageType);
            }

            // An unmatched type still produces a plain QuavilorMessage rather than null.
            return message ?? DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(QuavilorMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QuavilorMessage(identity, frame);
        }
        /// <summary>
        /// Parses at most once; IsDecoded makes repeat calls return immediately.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            if (IsDecoded)
            {
                return;
            }

            // Jump into the datagram and get the first value
            DataFrame frame = (DataFrame)Frame;
            Cursor<Byte> cursor = new Cursor<Byte>(frame.Length, false);

            // Data event info requests and responses are marked decoded without parsing, so their
            // header properties stay null.
            if ((Identity == MessageIdentity.MN_QUAVILOR_COMMON_MESSAGE_DATA_EVENT_INFO_EVENT_REQ) || (Identity == MessageIdentity.MN_QUAVILOR_COMMON_MESSAGE_DATA_EVENT_INFO_EVENT_RSP))
            {
                IsDecoded = true;
            }
            else
            {
                // Per SIS, use this only on messages that exist.
                if (frame.Length > 11)
                {
                    // Frames of 11 bytes or fewer are skipped and IsDecoded stays false, so every
                    // later call checks them again.
                    this.DecodeMessage(frame, cursor, base.Context);
                    this.IsDecoded = true;
                }
            }
        }
        
		/// <summary>
		/// This and the other header properties are set only inside DecodeMessage and are null
		/// until it runs.
		/// </summary>
		private IeControlMessageHeader _OptionalControlHeader;

		public IeControlMessageHeader OptionalControlHeader
		{
			get { return _OptionalControlHeader; }
			private set { _OptionalControlHeader = value; }
		}

		private IeHdlcHeader _HdlcHeader;

		[SuppressMessage("Microsoft.Naming", "CA1704", Justification = "HDLC is the name")]
		public IeHdlcHeader HdlcHeader
		{
			get { return _HdlcHeader; }
			private set { _HdlcHeader = value; }
		}

		private IeIpcHeader _IpcHeader;

		public IeIpcHeader IpcHeader
		{
			get { return _IpcHeader; }
			private set { _IpcHeader = value; }
		}
    }
}
