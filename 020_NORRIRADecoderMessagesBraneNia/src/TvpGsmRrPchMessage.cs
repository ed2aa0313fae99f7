using System; using System.Diagnostics.CodeAnalysis; using System.Collections.Generic; using System.Linq; using System.Text; using NORRIRA.Decoder.Framework; using NORRIRA.DataModel; using NORRIRA.Decoder.Framework.MessageIdentification; using NORRIRA.Configuration; using NORRIRA.IdentityRepository; using NORRIRA.Decoder.Messages.L3; namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Support for GSM RR PCH Message.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable]
    [ParentMessage(231, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpGsmRrPchMessageIdentity)]
	public class TvpGsmRrPchMessage : TvpMessage
	{
		#region Fields
        private IeTvpNasL3Header header;
        private byte? optionalDownlinkSignalingCounterMax;
        private byte? optionalCurrentDownlinkSignalingCounter;
        private byte? optionalLayer2PseudoLength;
		#endregion

		#region Properties
        /// <summary>
        /// Gets the Header information element.
        /// </summary>
        public IeTvpNasL3Header Header
        {
            get{return header;}
            private set{header = value;}
        }

        /// <summary>
        /// Gets the OptionalDownlinkSignalingCounterMax information element.
        /// </summary>
        public byte? OptionalDownlinkSignalingCounterMax
        {
            get{return optionalDownlinkSignalingCounterMax;}
            private set{optionalDownlinkSignalingCounterMax = value;}
        }

         /// <summary>
        /// Gets the OptionalCurrentDownlinkSignalingCounter information element.
        /// </summary>
        public byte? OptionalCurrentDownlinkSignalingCounter
        {
            get{return optionalCurrentDownlinkSignalingCounter;}
            private set{optionalCurrentDownlinkSignalingCounter = value;}
        }

        /// <summary>
        /// Gets the OptionalLayer2PseudoLength information element.
        /// </summary>
        public byte? OptionalLayer2PseudoLength
        {
            get{return optionalLayer2PseudoLength;}
            private set{optionalLayer2PseudoLength = value;}
        }
		#endregion

		#region Methods

		/// <summary>
		/// Identifies the message, uses the first bytes in the data frame to locate a message type that
		/// understands how to decode the frame.
		/// Parses the TvpNasL3Header to get the latter layer 3 message.
		/// </summary>
		/// <param name="manager">Unused parameter manager not needed for this identification.</param>
		/// <param name="cursor">Cursor pointed at the first bit of the the frame.</param>
		/// <param name="frame">The frame that is to be decoded.</param>
		/// <param name="originalContext">The original identification context, for the message.</param>
		/// <returns>The message that could be decoded from the data frame.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
            DataFrame dataFrame = frame as DataFrame;
            Layer3IdentificationContext context;
            if (cursor != null)
            {
                context = new Layer3IdentificationContext(originalContext, TvpGsmRrPchMessage.CreateMessage(MessageIdentity.TvpGsmRrPchMessageIdentity, frame));
            }
            else
            {
                throw new ArgumentNullException("cursor");
            }
            Message message = null;

            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header iehead = new IeTvpNasL3Header();
            iehead.Decode(dataFrame, cursor, decoderContext);
            context.Direction = MessageDirection.Downlink;
            
            if (2 >= iehead.ieLength.Length)
            {
                context.PayloadStart = cursor.BitPosition;
                message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(ErrorUnknownPchReport)); // PCH is unknown
            }
            else
            {
                cursor.BitPosition += 24;
                context.PayloadStart = cursor.BitPosition;
                message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));
            }
            TvpBaseMessage.CheckLayer3Operation(message, iehead);
            return message;
		}

		/// <summary>
		/// <see cref="MessageFactory"/>
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new TvpGsmRrPchMessage(identity, frame);
		}

		/// <summary>
		/// Decodes the message from the data cursor.
		/// </summary>
		/// <param name="frame">Frame containing the message.</param>
		/// <param name="cursor">Position of the first byte in the message - This is where the message defintion should start reading.</param>
		/// <param name="context">Decoder context, holds the state fo the reader.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

            IeTvpNasL3Header iehead = new IeTvpNasL3Header();
            iehead.Decode(frame, cursor, context);
            Header = iehead;
            if (Header.ieLength.Length < 2)
                return;

            OptionalDownlinkSignalingCounterMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            OptionalCurrentDownlinkSignalingCounter = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            context.SetInformationElementUInt32(DecoderContextInformationUInt32.DownlinkSignalingCounterMax, OptionalDownlinkSignalingCounterMax.Value);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.DownlinkSignalingCounter, OptionalCurrentDownlinkSignalingCounter.Value);

            if (Header.ieLength.Length >= 3)
            {
                OptionalLayer2PseudoLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                cursor.BitPosition += 2;
            }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TvpGsmRrPchMessage"/> class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="frame">The frame that is to be decoded.</param>
		protected TvpGsmRrPchMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
		#endregion
	}
}
