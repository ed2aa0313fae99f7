/*
 * Decodes a downlink control-channel report and picks the RRC message type that its payload is
 * decoded as. IdentifyMessage steps back to re-read a 16-bit CCCH message size, takes the payload
 * type byte that follows, jumps to the end of that block, then reads a payload length and a peer
 * message length before marking where the payload starts. When bits remain and the payload length
 * is nonzero, it passes the payload to the layer 3 identifier with a root type chosen from the
 * payload type byte; otherwise it keeps the frame as this class. When the message is decoded,
 * DecodeMessage reads a CCH header within a bounded bit window, then the two 16-bit lengths, and
 * records the payload start in the decoder context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using MessageDirection = NORRIRA.DataModel.MessageDirection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Norvelio;
namespace NORRIRA.Decoder.Messages.Norvelio
{
    /// <summary>
    /// Represents WCDMA control channel downlink messages.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.DatangControlChannelDownlinkMessage)]
    [ParentMessage(3006, typeof(NorvelioReport))]
    public class NorvelioControlChannelDownlinkMessage : NorvelioReport
    {      
        #region Fields
        /// <summary>
        /// Header decoded in DecodeMessage; it stays null until that method has run.
        /// </summary>
        private IeCchDownlinkHeader _header;
        private ushort peerMessageLength;
        private ushort freeHeaderSpaceLength;

        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new instance of the <see cref="NorvelioControlChannelDownlinkMessage"/> class.
        /// Proctected ctor used by derived classes
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The frame.</param>
        protected NorvelioControlChannelDownlinkMessage(MessageIdentity identity,  Frame data)
            : base(identity, data)
        {
        }
        #endregion
            #region Private Methods
        /// <summary>
        /// Does the NorvelioControlChannelDownlinkMessage specific decoding.
        /// </summary>
        protected internal override void DecodeMessage(
			DataFrame frame, Cursor cursor, DecoderContext context)
        {          
            base.DecodeMessage(frame, cursor, context);
            // Limits header decoding to ParameterLength bytes so the header cannot read past its
            // declared size.
            cursor.PushBitLimit(ParameterLength * 8);
            try
            {
                IeCchDownlinkHeader header = new IeCchDownlinkHeader();
                header.Decode(frame, cursor, context);
                Header = header;
            }
            finally
            {
                // The limit is popped in finally so that it is removed even if header decoding
                // throws; otherwise later reads would stay bounded.
                cursor.PopBitLimit();
            }
            // These reads follow the bounded header, so they start wherever header decoding left
            // the cursor.
            PeerMessageLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            FreeHeaderSpaceLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            cursor.PushBitLimit(FreeHeaderSpaceLength);
            cursor.PopBitLimit();
            // Downstream decoding of the carried message starts at this bit, just past the two
            // length fields.
            context.PayloadStart = cursor.BitPosition;
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Determine the CCCH message.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The message identification context.</param>
        protected static Message IdentifyMessage(HierarchyManager manager, 
                                                 Cursor cursor, Frame frame,
                                                MessageIdentificationContext originalContext)
        {
            DataFrame dataframe = frame as DataFrame;
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, 
                CreateMessage(MessageIdentity.Undetermined, frame));            
            // The cursor is assumed to sit just past the 16-bit size field, which is rewound here
            // so that it can be read again.
            cursor.BitPosition -= 16;            
            UInt16 ccchDlMessageSize = DataBitConverter.ToUInt16BigEndian(dataframe.Data, cursor);
            // The size is in bytes and counts from the end of the size field; for example, size 10
            // read with the cursor ending at bit 16 gives an end position of 96.
            int ccchMessageEndPosition = cursor.BitPosition + ccchDlMessageSize * 8;
            // The payload type byte is the first byte of the CCCH block, and it later selects the
            // RRC root type.
            byte ccchPayloadType = DataBitConverter.ToByteBigEndian(dataframe.Data, cursor);
            // Jumps over the rest of the CCCH block, whatever its content.
            cursor.BitPosition = ccchMessageEndPosition;
            UInt16 payloadLength = DataBitConverter.ToUInt16BigEndian(dataframe.Data, cursor);
            UInt16 peerMessageLength = DataBitConverter.ToUInt16BigEndian(dataframe.Data, cursor);            
            // The peer message length is added to the bit position as it is, in bits, not
            // multiplied by 8.
            cursor.BitPosition += peerMessageLength;

            context.PayloadStart = cursor.BitPosition;
            context.Direction = MessageDirection.Downlink;

            // Both checks must pass: with no bits left or a zero payload length, nothing is handed
            // to the layer 3 identifier.
            if (cursor.BitsLeft > 0 && payloadLength > 0)
            {
                Message result = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, GetBaseTypeFromRadioBearerId(ccchPayloadType));
                return result; 
             }
             else
             {
                // Fallback path: the report is created as this class, with no RRC payload decoded.
                return DecodedMessage.InternalCreateMessage(manager, frame, typeof(NorvelioControlChannelDownlinkMessage));
             }
        }
        #endregion
            #region Factory
        /// <summary>
        /// Factory used for the placeholder message held by the identification context.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NorvelioControlChannelDownlinkMessage(identity,data);
        }

        /// <summary>
        /// Maps the payload type byte to an RRC root type: 36 gives MCCH, 0 gives CCCH downlink,
        /// and every other value falls through to DCCH downlink.
        /// </summary>
        private static Type GetBaseTypeFromRadioBearerId(byte radioId)
        {
            switch (radioId)
            {
                case 36:
                    return typeof(WcdmaRrcMcchMessage);
                case 0:
                    return typeof(WcdmaRrcCcchDownlinkMessage);
            }
            return typeof(WcdmaRrcDcchDownlinkMessage);
        }

        /// <summary>
        /// Gets the message header.
        /// </summary>
        /// <value>The message header.</value>
        public IeCchDownlinkHeader Header
        {
            get { return _header; }
            private set { _header = value; }
        }

        /// <summary>
        /// PeerMessageLength and FreeHeaderSpaceLength are only set by DecodeMessage and stay 0
        /// until it runs.
        /// </summary>
        public ushort PeerMessageLength
        {
            get { return peerMessageLength; }
            private set { peerMessageLength = value; }
        }

        public ushort FreeHeaderSpaceLength
        {
            get { return freeHeaderSpaceLength; }
            private set { freeHeaderSpaceLength = value; }
        }
        #endregion
    }
}
