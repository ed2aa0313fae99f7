namespace NORRIRA.Decoder.Messages.Pelrebex {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Selected when the extended frame id is 0x04. After the 7-byte header come the lead-in, then
    /// the lead-out, then the message body.
    /// </summary>
    [Serializable]
    [Message( MessageIdentity.PelrebexDtmDmFrame )]
    [ParentMessage( (byte) 0x04, typeof( PelrebexMessage ) )]
    [MessagePath( "Mode Reports;Pelrebex" )]
    public class PelrebexDtmDmFrame : PelrebexMessage {

        public IeDtmDmLeadIn LeadIn {
            get {
                return m_leadIn;
            }
            protected set {
                m_leadIn = value;
            }
        }

        public IeDtmDmLeadOut LeadOut {
            get {
                return m_leadOut;
            }
            protected set {
                m_leadOut = value;
            }
        }

        public int MessageBitCount {
            get {
                return m_messageBitCount;
            }
            protected set {
                m_messageBitCount = value;
            }
        }

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="PelrebexDtmDmFrame"/> class with the specified identity and frame.
        /// </summary>
        /// <param name="identity">The identity object for the message.</param>
        /// <param name="frame">The frame object for the message.</param>
        protected PelrebexDtmDmFrame( MessageIdentity identity, Frame frame )
            : base( identity, frame ) {
        }

        #endregion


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
            DataFrame dataFrame = frame as DataFrame;

            if( cursor == null ) {
                cursor = new Cursor<Byte>( dataFrame.Length, false );
            }

            // A separate context, so the lead-in and lead-out decoded here are not decoded with
            // the caller's identification context.
            DecoderContext decodingContext = new DecoderContext();

            // This is entered at bit 56, just past the header. Stepping back 48 bits lands on bit
            // 8, the protocol version that the lead-in decode needs.
            cursor.BitPosition -= 48;
            byte dtmProtocolVersion = DataBitConverter.ToByteBigEndian( dataFrame.Data, cursor );

            #region Decoding Lead-In

            // After the version read the cursor is at bit 16. Another 40 bits (extended frame id,
            // sequence number, 2-byte length, FCS) bring it back to bit 56.
            cursor.BitPosition += 40;

            IeDtmDmLeadIn leadIn = new IeDtmDmLeadIn();
            leadIn.Decode( dataFrame, cursor, decodingContext, dtmProtocolVersion );

            #endregion

            #region Decoding Lead-Out

            // The lead-out follows the lead-in directly, so the lead-in decode must leave the
            // cursor at its end.
            IeDtmDmLeadOut leadOut = new IeDtmDmLeadOut();
            leadOut.Decode( dataFrame, cursor, decodingContext );

            #endregion

            #region Identifying Message

            Message dtmMessage;

            /* The reduction bit is meant to indicate whether a reduced DM message was sent. 
             * 
             * These reduced DM messages will be handled differently than standard ones
             */
            if( leadOut.ReductionBit == 0x01 ) {
                // Reduced frames are never looked up by process and signal id.
                dtmMessage = PelrebexMessage.InternalCreateMessage( manager, dataFrame, typeof( PelrebexDtmDmReducedFrame ) );
            }
            else {
                //Create key for message ID
                object messageKey = GetMessageKey( leadOut.ReceiverProcessId, leadOut.SignalId );

                //Identify as some other message
                dtmMessage = InternalIdentifyMessage( manager, frame, cursor, typeof( PelrebexDtmDmFrame ), context, messageKey );

                // No decoder is registered for the translated pair. The frame is kept as undecoded
                // rather than dropped.
                if( dtmMessage == null ) {
                    //Create a DtmUndecoded Message and return it!
                    dtmMessage = PelrebexMessage.InternalCreateMessage( manager, dataFrame, typeof( PelrebexUndecodedDtmDmFrame ) );
                }
            }

            #endregion

            return dtmMessage ?? PelrebexMessage.InternalCreateMessage( manager, dataFrame, typeof( PelrebexDtmDmFrame ) );
        }

        #region Helper functions


        /// <summary>
        /// Returns an object for identifying process mapping: a ushort array holding the process id
        /// and signal id, translated once if the pair maps to something else.
        /// </summary>
        /// <param name="processId">The receiver process id.</param>
        /// <param name="signalId">The signal id.</param>
        /// <returns>The process id and signal id used as the identification key.</returns>
        private static object GetMessageKey( UInt16 processId, UInt16 signalId ) {
            // Translation is applied once, not chained. For example, (0x0008, 0x003F) becomes
            // (0x0008, 0x003C), and that result is not looked up again. Pairs not in the table
            // pass through unchanged.
            ProcessSignalPair inputKey = new ProcessSignalPair( processId, signalId );
            ProcessSignalPair translatedProcess;

            if( s_messageTranslationTable.TryGetValue( inputKey, out translatedProcess ) ) {
                inputKey = translatedProcess;
            }

            // Key order is process id first, then signal id.
            UInt16[] mappedProcess = { inputKey.ProcessId, inputKey.SignalId };

            return mappedProcess;
        }
        #endregion


        /// <summary>
        /// Creates a Message based on the supplied identity (used during message identification by MessageIdentificationManager)
        /// </summary>
        /// <param name="identity">Identity of the Message to create</param>
        /// <param name="frame">The Frame that will actually contain the message.</param>
        /// <returns>An created Message of based on the supplied identity.</returns>
        protected static new Message CreateMessage( MessageIdentity identity, Frame frame ) {
            return new PelrebexDtmDmFrame( identity, frame );
        }

        protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context ) {
            base.DecodeMessage( frame, cursor, context );

            // The cursor is at bit 56 here, because the base call consumed the header.
            int startBit = cursor.BitPosition;

            this.LeadIn = new IeDtmDmLeadIn();
            this.LeadIn.Decode( frame, cursor, context, this.DtmProtocolVersion );

            this.LeadOut = new IeDtmDmLeadOut();
            this.LeadOut.Decode( frame, cursor, context );

            /* Because we haven't identified every possible message, we can't fully decode these
             * messages. BUT in the meantime let's figgure out where the message ends so that
             * L3 messages which fall inbetween two DmMsgFrames can still be decoded
             */

            int bitsConsumed = cursor.BitPosition - startBit;

            // FrameLength counts bytes. For example, FrameLength 20 with 96 bits used by lead-in
            // and lead-out leaves 160 - 96 = 64 body bits. The clamp keeps the count at 0 when the
            // lead-in and lead-out already reach past FrameLength.
            this.MessageBitCount = Math.Max( LeadIn.FrameLength * 8 - bitsConsumed, 0 );
        }

        /// <summary>
        /// Peeks one byte: it reads it and rewinds 8 bits, so the cursor ends where it started.
        /// </summary>
        protected static bool IsValidRrMessage( DataFrame dataFrame, Cursor cursor ) {
            byte b = DataBitConverter.ToByteBigEndian( dataFrame.Data, cursor );

            //All RR messages start with 0110
            byte rrMsgCheck = (byte) ( b & 0x0F );

            //Reset back to where you were reading
            cursor.BitPosition -= 8;

            // Only the low nibble is compared; the upper four bits are ignored.
            return rrMsgCheck == (byte) 0x06;
        }





        private IeDtmDmLeadIn m_leadIn;
        private IeDtmDmLeadOut m_leadOut;
        private int m_messageBitCount;

        /// <summary>
        /// Maps each listed pair onto the pair whose decoder handles it. For example, 0x003E and
        /// 0x003F under process 0x0008 both resolve to 0x003C.
        /// </summary>
        private static readonly Dictionary<ProcessSignalPair, ProcessSignalPair> s_messageTranslationTable = new Dictionary<ProcessSignalPair, ProcessSignalPair>() { 
            { new ProcessSignalPair( 0x0004, 0x0008 ), new ProcessSignalPair( 0x0004, 0x0007 ) },
            { new ProcessSignalPair( 0x0008, 0x003F ), new ProcessSignalPair( 0x0008, 0x003C ) },
            { new ProcessSignalPair( 0x0008, 0x003E ), new ProcessSignalPair( 0x0008, 0x003C ) },
            { new ProcessSignalPair( 0x00F1, 0x002E ), new ProcessSignalPair( 0x00F1, 0x0028) },
            { new ProcessSignalPair( 0x00F1, 0x002D ), new ProcessSignalPair( 0x00F1, 0x0028) },
        };
    }

}
