using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// This class holds the Nokia Trace Data. It is Nokia proprietary version of RACH UpLink Trace Message. 
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(196609, typeof(NokiaLegacyGsmTraceMessage))]
    public class NokiaLegacyRachUplink : NokiaLegacyGsmTraceMessage
    {

        /// <summary>
        /// The Nokia RACH Uplink Header.
        /// </summary>
        private IeNokiaRACHTraceUplinkHeader header;

        /// <summary>
        /// Gets or sets the Nokia RACH Uplink Header.
        /// </summary>
        /// <value>
        /// The header.
        /// </value>
        public IeNokiaRACHTraceUplinkHeader Header
        {
            get { return this.header; }
            private set { this.header = value; }
        }

        /// <summary>
        /// Identifies the message from a data frame.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame trace = frame as DataFrame;

            if (cursor != null)
            {
                // The cursor is reset so the RACH header is read from the first bit of the frame.
                cursor.BitPosition = 0;
                IeNokiaRACHTraceUplinkHeader rachHeader = new IeNokiaRACHTraceUplinkHeader();
                // This header instance lives only for identification. DecodeMessage decodes a
                // separate copy to keep on the message.
                rachHeader.Decode(trace, cursor, new DecoderContext());
                originalContext.Direction = NORRIRA.DataModel.MessageDirection.Uplink;
                originalContext.PayloadStart = cursor.BitPosition;
                Layer3IdentificationContext messageIdentificationContext = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
               
                // The GSM random access channel is set here because the root type alone is shared
                // with the PRACH trace.
                messageIdentificationContext.LogicalChannel = AirInterfaceLogicalChannel.GsmRandomAcccessChannel;

                return Layer3Message.IdentifyMessage(messageIdentificationContext.RelayedHierarchyManager, cursor, trace, messageIdentificationContext, typeof(RrRandomAccessMessage));
            }

            throw new ArgumentException("cursor");
        }

        /// <summary>
        /// Factory method.
        /// </summary>
        /// <param name="frame">The frame that contains the remainder of the information elements of the message.</param>
        /// <returns>A new instance of the class.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new NokiaLegacyRachUplink(identity, frame);
        }

        /// <summary>
        /// Decodes the information elements from <paramref name="frame"/>.
        /// </summary>
        /// <param name="frame">The datagram containing the information elements.</param>
        /// <param name="cursor">The current position.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The cursor is moved back to the frame start after the base decode, so the stored
            // header is always decoded from bit 0 no matter how far the base moved.
            cursor.BitPosition = 0;
            this.Header = new IeNokiaRACHTraceUplinkHeader();
            // The header gets its own fresh DecoderContext, not the context passed in, so its
            // decoding does not write into that context.
            this.Header.Decode(frame, cursor, new DecoderContext());

            //The Implicit Frame Number is from the RACH header.
            base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.ImplicitFrameNumber, Header.FrameNumber);
            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected NokiaLegacyRachUplink(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }       

    }
}
