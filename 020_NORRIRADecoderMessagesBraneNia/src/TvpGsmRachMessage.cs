using System; 
using System.Diagnostics.CodeAnalysis; 
using System.Text; 
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification ;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Core;
using NORRIRA.DataModel; 
using NORRIRA.IdentityRepository ;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// A TVP Gsm RACH message
    /// </summary>
    [Serializable]
    [ParentMessage(233, typeof(TvpMessage))]
    [Message(MessageIdentity.GsmRachMessage)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    public class TvpGsmRachMessage : TvpMessage
    {
        private IeTvpNasL3Header mHeader;
        private uint mFrameNumber;

        /// <summary>
        /// Gets the header.
        /// </summary>
        /// <value>The header.</value>
        public IeTvpNasL3Header Header
        {
            get { return mHeader; }
            private set { mHeader = value; }
        }

        /// <summary>
        /// Gets the frame number.
        /// </summary>
        /// <value>The frame number.</value>
        public uint FrameNumber
        {
            get { return mFrameNumber; }
            private set { mFrameNumber = value; }
        }
        
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {

            DataFrame dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new ArgumentNullException("cursor");

            // Create a context to identify the layer3 message
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.GsmRachMessage, frame));

            Message message = null ;
            DecoderContext decoderContext = new DecoderContext();

            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(dataFrame, cursor, decoderContext);

            // Skip the 32 bit frame number
            cursor.BitPosition += 32 ; 
            
            context.Direction = MessageDirection.Sent;
            context.PayloadStart = cursor.BitPosition;

            // Identify the message
            message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(RrRandomAccessMessage));
            // Make sure the information element was decoded if a message was returned
            TvpBaseMessage.CheckLayer3Operation(message, header);

            return message;
        }

        /// <summary>
        /// Creates an instance of the message
        /// </summary>
        /// <returns>A message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmRachMessage(identity, frame);
        }

        /// <summary>
        /// DecodeMessage function
        /// </summary>
        /// <param name="frame">The frame to decode.</param>
        /// <param name="cursor">The cursor in the frame.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(frame, cursor, context);
            Header = header;
            FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32 );

            context.SetInformationElementUInt32(DecoderContextInformationUInt32.FrameNumber, FrameNumber);

        }

        /// <summary>
        /// Initializes a new instance of the TvpGsmRachMessage class.
        /// </summary>
        /// <param name="identity">The identity of the message</param>
        /// <param name="frame">The frame where the message was found</param>
        protected TvpGsmRachMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { }
    }
}
