namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using NORRIRA.DataModel;  
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;    
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;

    [ParentMessage(0, typeof(DecodedMessage))]
    [Message(MessageIdentity.HiSiliconMessage)]
    [MessagePath("Mode Reports;HiSilicon")]
    [Serializable]
    public class HiSiliconMessage : DecodedMessage
    {
        #region Standardized message routines.

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconMessage" /> class.
        /// It is protected because other classes derive from this class, and the shared underlying
        /// implementation of those classes is the HisiHeader which resides in this class.
        /// </summary>
        protected HiSiliconMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }

        #region Decoding.

        /// <summary>
        /// Decodes the supported contents of the message contained within the provided frame.
        /// It is protected because other classes derive from this class, and the shared underlying
        /// implementation of those classes is the HisiHeader which resides in this class.
        /// </summary>
        /// <param name="frame">A data frame containing the message contents.</param>
        /// <param name="cursor">A cursor to maintain decoding.</param>
        /// <param name="context">The decoder context.</param>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NorriraHeaderVersion = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // This is the second byte, the same byte that identification reads as the magic
            // header.
            RequestResponse = (RequestResponseIndicator)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Creates a message which can decode a frame containing binary data.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">A decodable frame.</param>
        /// <param name="context">The message identification context.</param>
        /// <returns>An object for the requested message, if the message is supported, null otherwise.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Make sure the frame is of a valid type.
            DataFrame dataFrame = frame as DataFrame;
            // Only data frames carry bytes that can be read here.
            if (dataFrame == null)
            {
                return null;
            }

            // The requirements are at least 2 bytes; the second byte is the magic header.
            // If the magic header is 4, this is a relayed message and the next highest
            // hierarchy identifies the contents of the frame.
            if (dataFrame.Length >= 2)
            {
                // This will ensure that only a single cursor is ever used for this identification.
                if (cursor == null)
                {
                    // A caller's cursor is reused and advanced in place, so its position must be
                    // at the frame start on entry.
                    cursor = new Cursor<byte>(dataFrame.Length, false);
                }

                // Skip the first byte; the magic header is always the second byte of the frame.
                cursor.BitPosition += 8;

                byte magicHeader = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

                // The payload starts just after the magic byte, at bit 16 when the cursor started
                // at bit 0.
                context.PayloadStart = cursor.BitPosition;

                Message message;
                if (magicHeader == 4)
                {
                    // This is an encapsulated packet.
                    GenericInternalIdentificationContext gricContext = new GenericInternalIdentificationContext(context, CreateMessage(default(MessageIdentity), frame));
                    // Move the context payload start to account for the MAGIC byte.
                    gricContext.PayloadStart = cursor.BitPosition;

                    // The relayed root type is set before the relayed identification call so that
                    // the call resolves against it.
                    context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));

                    message = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, gricContext, typeof(GenericInternalMessage));
                }
                else
                {
                    // Any magic value other than 4 is used as the identification key within this
                    // hierarchy.
                    message = InternalIdentifyMessage(manager, frame, cursor, typeof(HiSiliconMessage), context,
                        (int)magicHeader);
                }

                // When no derived message matches, fall back to a plain HiSiliconMessage for the
                // frame.
                return message ?? InternalCreateMessage(manager, dataFrame, typeof(HiSiliconMessage));
            }

            // Frames shorter than 2 bytes have no magic header and are not identified.
            return null;
        }
        
        /// <summary>
        /// Creates a message for the designated identity.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>A newly created message for the designated identity.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new HiSiliconMessage(identity, frame);
        }

        /// <summary>
        /// Decodes the supported contents of the message contained within the provided frame.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            // Don't decode until needed.
            if (!IsDecoded)
            {
                // This cast throws if the frame is not a DataFrame.
                DataFrame frame = ((DataFrame)(Frame));
                // A fresh cursor restarts at bit 0, independent of the cursor used during
                // identification.
                Cursor cursor = new Cursor<byte>(frame.Length, false);

                DecodeMessage(frame, cursor, Context);

                // Set only after a successful decode, so an exception leaves the message to be
                // decoded again on the next access.
                IsDecoded = true;
            }
        }

        #endregion
        #endregion

        private byte _norriraHandlerVersion;

        public byte NorriraHeaderVersion
        {
            get
            {
                return _norriraHandlerVersion;
            }

            private set
            {
                _norriraHandlerVersion = value;
            }
        }

        private RequestResponseIndicator _requestResponseFlag;

        public RequestResponseIndicator RequestResponse
        {
            get
            {
                return _requestResponseFlag;
            }

            private set
            {
                _requestResponseFlag = value;
            }
        }

        private UInt32 _commandId;

        public UInt32 CommandId
        {
            get
            {
                return _commandId;
            }

            private set
            {
                _commandId = value;
            }
        }

        private CatType _catType;

        public CatType CatType
        {
            get
            {
                return _catType;
            }

            private set
            {
                _catType = value;
            }
        }

        private byte _catMode;

        public byte CatMode
        {
            get
            {
                return _catMode;
            }

            private set
            {
                _catMode = value;
            }
        }

        private byte _catUe;

        public byte CatUe
        {
            get
            {
                return _catUe;
            }

            private set
            {
                _catUe = value;
            }
        }

        private UInt16 _paramSize;

        public UInt16 ParamSize
        {
            get
            {
                return _paramSize;
            }

            private set
            {
                _paramSize = value;
            }
        }

        /// <summary>
        /// Derived messages set these through this method because the property setters are private.
        /// </summary>
        protected void SetBasicMessageProperties(UInt32 commandId, UInt16 categoryId, UInt16 paramSize)
        {
            CommandId = commandId;
            // The low 8 bits of categoryId are the category type. For example, 0x2301 gives
            // CatType 0x01, CatMode 3 and CatUe 2.
            CatType = (CatType)(categoryId & 0xFF);
            // Bits 8 to 11 hold the mode, so it ranges from 0 to 15.
            CatMode = (byte)(((uint)categoryId & 0xF00) >> 8);
            // Bits 12 to 15 hold the UE value, so it also ranges from 0 to 15.
            CatUe = (byte)(((uint)categoryId & 0xF000) >> 12);
            ParamSize = paramSize;
        }
    }
}
