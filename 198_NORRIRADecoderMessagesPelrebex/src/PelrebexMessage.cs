namespace NORRIRA.Decoder.Messages.Pelrebex {
    using System;
    using System.Text;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;


    /// <summary>
    /// Root of the Pelrebex hierarchy. The header is 7 bytes, big-endian: start flag, protocol
    /// version, extended frame id, sequence number, a 2-byte content length and one FCS byte. The
    /// payload begins at bit 56.
    /// </summary>
    [Serializable]
    [Message( MessageIdentity.PelrebexMessage )]    
    [ParentMessage( 0, typeof( DecodedMessage ) )]
    [MessagePath( "Mode Reports;Pelrebex" )]

    public class PelrebexMessage : DecodedMessage {

        #region Public properties

        public byte DtmProtocolVersion {
            get {
                return m_dtmProtocolVersion;
            }
            protected set {
                m_dtmProtocolVersion = value;
            }
        }

        public byte ExtendedFrameId {
            get {
                return m_extendedFrameId;
            }
            protected set {
                m_extendedFrameId = value;
            }
        }

        public byte PelrebexSequenceNumber {
            get {
                return m_pelrebexSequenceNumber;
            }
            protected set {
                m_pelrebexSequenceNumber = value;
            }
        }

        public ushort ContentLength {
            get {
                return m_contentLength;
            }
            protected set {
                m_contentLength = value;
            }
        }

        public byte FcsField1 {
            get {
                return m_fcsField1;
            }
            protected set {
                m_fcsField1 = value;
            }
        }

        public PelrebexTargetSystem TargetSystem {
            get {
                return m_targetSystem;
            }
            protected set {
                m_targetSystem = value;
            }
        }

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="PelrebexMessage"/> class with the specified identity and frame.
        /// </summary>
        /// <param name="identity">The identity object for the message.</param>
        /// <param name="frame">The frame object for the message.</param>
        protected PelrebexMessage( MessageIdentity identity, Frame frame )
            : base( identity, frame ) {
        }

        #endregion

        /// <summary>
        /// Expects the cursor at the start flag and leaves it at bit 56, just after the FCS byte.
        /// Overrides call this first and decode their payload from there.
        /// </summary>
        protected internal virtual void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) {
            //Skip Start flag
            cursor.BitPosition += 8;

            // Each read advances the cursor, so these reads must keep the wire order. Reordering
            // them shifts every later field.
            this.DtmProtocolVersion = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            this.ExtendedFrameId = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            this.PelrebexSequenceNumber = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            // Content length is two bytes, so this read moves the cursor 16 bits instead of 8.
            this.ContentLength = DataBitConverter.ToUInt16BigEndian( frame.Data, cursor );

            this.FcsField1 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager to which the DecodedMessage being identified belongs.</param>
        /// <param name="cursor">The cursor of data used to identify the message.</param>
        /// <param name="frame">The Frame containing data to be identified.</param>
        /// <param name="context">The context used during the identification process.</param>
        /// <returns>Reference to the newly identified <see cref="Message"/> object. If no Message of this type is found, returns null.</returns>
        /// <remarks>This method should be overriden so that message identification works correctly on a message-by-message basis.</remarks>
        protected static new Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context ) {
            if( !( frame is DataFrame ) ) {
                return null;
            }

            DataFrame dataFrame = (DataFrame) frame;
            
            //If no minimum message length, no message @ all
            if( dataFrame.Length < 2 ) {
                // Fewer than two bytes cannot hold the start flag plus any header byte.
                return null;
            }

            //Create new cursor pointed at the start of the message if one wasn't supplied
            if( cursor == null ) {
                // A fresh cursor begins at bit 0, the start flag.
                cursor = new Cursor<Byte>( dataFrame.Length, false );
            }

            byte startFlag = DataBitConverter.ToByteBigEndian( dataFrame.Data, cursor );

            Message identifiedMessage = null;

            // Only frames starting with 0x02 are offered to the internal message decoders. All
            // others go straight to header-based routing.
            if( startFlag == 0x02 ) {
                //This might be an internal Pelrebex message

                GenericInternalIdentificationContext internalContext = new GenericInternalIdentificationContext( context,
                                                                                                            PelrebexMessage.CreateMessage( MessageIdentity.PelrebexMessage, frame ) );
                // The internal payload starts right after the start flag, at bit 8.
                internalContext.PayloadStart = cursor.BitPosition;

                context.SetActiveRelayedDecoderRootType( typeof( GenericInternalMessage ) );
                identifiedMessage = GenericInternalMessage.IdentifyMessage( context.RelayedHierarchyManager, cursor, frame, internalContext, typeof(GenericInternalMessage) );
            }

            if( identifiedMessage != null ) {
                return identifiedMessage;
            }

            // Reset the relayed root type, because the internal attempt above may have left it set
            // to GenericInternalMessage.
            context.SetActiveRelayedDecoderRootType( typeof( Layer3Message ) );

            //Skip the protocol version
            cursor.BitPosition += 8;

            // The cursor is at bit 16 here, the extended frame id. It is kept as a byte so it can
            // match subclass keys such as the (byte) 0x04 in ParentMessage.
            object identifier = DataBitConverter.ToByteBigEndian( dataFrame.Data, cursor );

            //Skip sequence number, content length and FCS
            cursor.BitPosition += 32;

            // Subclass identification expects the cursor at bit 56 (8 + 8 + 8 + 32), the start of
            // the payload. An extended frame id with no subclass still yields a plain
            // PelrebexMessage.
            return PelrebexMessage.InternalIdentifyMessage( manager, frame, cursor, typeof( PelrebexMessage ), context, identifier ) ?? PelrebexMessage.InternalCreateMessage( manager, dataFrame, typeof( PelrebexMessage ) );
        }

        /// <summary>
        /// Creates a Message based on the supplied identity (used during message identification by MessageIdentificationManager)
        /// </summary>
        /// <param name="identity">Identity of the Message to create</param>
        /// <param name="frame">The Frame that will actually contain the message.</param>
        /// <returns>An created Message of based on the supplied identity.</returns>
        protected static new Message CreateMessage( MessageIdentity identity, Frame frame ) {
            return new PelrebexMessage( identity, frame );
        }

        /// <summary>
        /// Sets the L3 message type for multi part (Setup) messages
        /// </summary>
        /// <param name="message">The message whose header message receives the target system.</param>
        /// <param name="targetSystem">The target system to set.</param>
        protected static void SetL3MessageType( Message message, PelrebexTargetSystem targetSystem ) {
            // Only Layer3Message results carry a header message to update; anything else is
            // ignored. The context's header message must be an PelrebexMessage, or the cast throws
            // InvalidCastException.
            Layer3Message l3Message = message as Layer3Message;

            if( l3Message == null ) {
                return;
            }

            ( (PelrebexMessage) l3Message.Context.HeaderMessage ).TargetSystem = targetSystem;
        }

        /// <summary>
        /// DecodeMessage performs the actual decoding of the message. 
        /// </summary>
        protected sealed override void DecodeMessage() {
            // Decoding is lazy and done at most once. Later calls return without rereading the
            // frame.
            if( this.IsDecoded ) {
                return;
            }

            DataFrame dataFrame = (DataFrame) this.Frame;
            // A new cursor at bit 0 each time, so the virtual overload always starts at the start
            // flag, whatever position identification left behind.
            Cursor<Byte> cursor = new Cursor<Byte>( dataFrame.Length, false );

            this.DecodeMessage( dataFrame, cursor, this.Context );

            // This is set only after decoding returns, so a call that throws is retried on the
            // next access.
            this.IsDecoded = true;
        }

        private byte m_dtmProtocolVersion;
        private byte m_extendedFrameId;
        private byte m_pelrebexSequenceNumber;
        private ushort m_contentLength;
        private byte m_fcsField1 ;
        private PelrebexTargetSystem m_targetSystem;
    }
}
