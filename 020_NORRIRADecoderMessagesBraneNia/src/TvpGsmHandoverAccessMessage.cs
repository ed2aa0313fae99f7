/*
 * Identifies and decodes a Tvp GSM handover access message. During identification, IdentifyMessage
 * creates an instance of this class through CreateMessage and wraps it in a Layer 3 identification
 * context. It then reads the Tvp NAS L3 header from the cursor and passes the rest of the frame to
 * Layer 3 identification as an uplink HandoverAccess. When the message is decoded later,
 * DecodeMessage runs the base decode and then reads the same header type again into Header.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [ParentMessage(236, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpGsmHandoverAccess)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    public class TvpGsmHandoverAccessMessage : TvpMessage
    {
        /// <summary>
        /// Identify messsage from frame
        /// </summary>
        /// <param name="manager">HierarchyManager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="frame">Frame</param>
        /// <param name="originalContext">MessageIdentificationContext</param>
        /// <returns>Message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The as cast gives null rather than throwing when frame is not a DataFrame; data is
            // used only for the header decode.
            DataFrame data = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            // The context combines the caller's context with a new instance of this class, and its
            // RelayedHierarchyManager is the one the Layer 3 lookup below uses.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TvpGsmHandoverAccess, frame));
            Message message = null;
            // This DecoderContext is created only for the header read during identification and is
            // separate from the context that DecodeMessage receives.
            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(data, cursor, decoderContext);
            context.Direction = MessageDirection.Uplink;
            // PayloadStart is read after the header decode, so the Layer 3 payload begins at the
            // first bit after the header.
            context.PayloadStart = cursor.BitPosition;
            // The Layer 3 type is always HandoverAccess and the direction is always uplink; no
            // header field selects them.
            message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(HandoverAccess));
            // CheckLayer3Operation gets both the identified message and the decoded header, and
            // the local message is returned afterward without being reassigned.
            CheckLayer3Operation(message, header);

            return message;
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="frame">frame for timing values</param>
        /// <returns>Message implementing the correct structure</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
			return new TvpGsmHandoverAccessMessage(identity, frame);
        }

        /// <summary>
        /// Helper method for Decoding Data
        /// </summary>
        /// <param name="frame">The frame representing the data</param>
        /// <param name="cursor">The cursor for the specific data</param>
        /// <param name="context">Information about data's protocol</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first, so the header is read from wherever the base leaves the
            // cursor.
            base.DecodeMessage(frame, cursor, context);
            IeTvpNasL3Header dataComponent = new IeTvpNasL3Header();
            dataComponent.Decode(frame, cursor, context);
            // Header has a private setter and is set only here, so it stays null until
            // DecodeMessage runs.
            Header = dataComponent;
        }
		protected TvpGsmHandoverAccessMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{  }
		public IeTvpNasL3Header Header
		{ private set; get; }
    }
}
