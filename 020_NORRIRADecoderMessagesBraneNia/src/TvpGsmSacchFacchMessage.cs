using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3 ;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
    /// A TVP Gsm SACCH/FACCH message
	/// </summary>
	[Serializable]
	[ParentMessage(1176, typeof(TvpMessage))]
	[Message(MessageIdentity.GsmSacchFacchMessage)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
	public class TvpGsmSacchFacchMessage : TvpMessage
	{
        private IeTvpNasL3Header mL3Header;

        /// <summary>
        /// Gets the L3Header.
        /// </summary>
        /// <value>The L3Header.</value>
        public IeTvpNasL3Header L3Header
        {
            get { return mL3Header; }
            private set { mL3Header = value; }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new ArgumentNullException("cursor");

            // Create a context to identify the layer3 message
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.GsmSacchFacchMessage, frame));
            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(dataFrame, cursor, decoderContext);

            if (header.direction == 0 )
            {
                context.Direction = MessageDirection.Sent;
            }
            else
            {
                context.Direction = MessageDirection.Received;
            }
            // Identify the message
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(L2SdcchMessage));

        }

        /// <summary>
        /// Creates an instance of the message
        /// </summary>
        /// <returns>A message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmSacchFacchMessage(identity, frame);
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
            L3Header = header;
		}

		/// <summary>
		/// Initializes a new instance of the TvpGsmSacchFacchMessage class.
		/// </summary>
		/// <param name="identity">The identity of the message</param>
		/// <param name="frame">The frame where the message was found</param>
		protected TvpGsmSacchFacchMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{}
    }
}
