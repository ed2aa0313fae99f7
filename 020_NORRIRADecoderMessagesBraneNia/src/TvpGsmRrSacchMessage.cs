using System; using System.Diagnostics.CodeAnalysis; using System.Collections.Generic; using System.Linq; using System.Text; using NORRIRA.Decoder.Framework; using NORRIRA.DataModel; using NORRIRA.Decoder.Framework.MessageIdentification; using NORRIRA.Configuration; using NORRIRA.IdentityRepository; using NORRIRA.Decoder.Messages.L3; namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Support for GSM RR SACCH Message.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable]
    [ParentMessage(235, typeof(TvpMessage))]
    [Message(MessageIdentity.TvpGsmRrSacchMessageIdentity)]
	public class TvpGsmRrSacchMessage : TvpMessage
	{
		#region Fields
		private IeTvpNasL3Header header;
        private IeLayer2Header_SACCH layer2Header;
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
		/// Gets the Layer2Header information element.
		/// </summary>
		public IeLayer2Header_SACCH Layer2Header
		{
			get{return layer2Header;}
			private set{layer2Header = value;}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Identifies the message, uses the first bytes in the data frame to locate a message type that
		/// understands how to decode the frame.
		/// Parses the TvpNasL3Header to get the latter layer 3 message.
		/// </summary>
		/// <param name="manager">Hierarchy manager used to create SMS data messages.</param>
		/// <param name="cursor">Cursor pointed at the first bit of the the frame.</param>
		/// <param name="frame">The frame that is to be decoded.</param>
		/// <param name="originalContext">The original identification context, for the message.</param>
		/// <returns>The message that could be decoded from the data frame.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;
            Layer3IdentificationContext context;
            if (cursor != null)
            {
                context = new Layer3IdentificationContext(originalContext, TvpGsmRrSacchMessage.CreateMessage(MessageIdentity.TvpGsmRrSacchMessageIdentity, frame));
            }
            else
            {
                throw new ArgumentNullException("cursor");
            }
            Message message = null;
            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header iehead = new IeTvpNasL3Header();
            iehead.Decode(dataFrame, cursor, decoderContext);
            switch (iehead.direction)
            {
                case 0x00:
                    context.Direction = MessageDirection.Uplink;
                    break;
                case 0x01:
                    context.Direction = MessageDirection.Downlink;
                    break;
            }
            context.LogicalChannel = AirInterfaceLogicalChannel.Sacch;
            if (iehead.ieLength.Length == 0)
            {
                message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(ErrorUnknownSacchReport)); // SACCH
            }
            else if (iehead.ieLength.Length == 23)
            {
                IeLayer2Header_SACCH layer2Header = new IeLayer2Header_SACCH();
                layer2Header.Decode(dataFrame, cursor, decoderContext);
                context.PayloadStart = cursor.BitPosition;
                if (layer2Header.addressField.SAPI == 0x03) //SAPI 3 message - SMS
                {
                    message = DecodedMessage.InternalCreateMessage(manager, frame, typeof(TvpSacchSmsData));
                }
                else if (layer2Header.addressField.EA == 0)
                {
                    cursor.BitPosition -= 24;
                    context.PayloadStart -= 24;  // Not known before after some bit analysis
                    if (context.Direction == MessageDirection.Uplink)
                    {
                        message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(RrShortPduUplinkMessage)); // RR Short PDU
                    }
                    else
                    {
                        message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(RrShortPduDownlinkMessage)); // RR Short PDU
                    }
                }
            }
            if (message == null)
                message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));
            TvpBaseMessage.CheckLayer3Operation(message, iehead);
            return message;
        }

		/// <summary>
		/// <see cref="MessageFactory"/>
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new TvpGsmRrSacchMessage(identity, frame);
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

            if (Header.ieLength.Length > 0)
            {
                IeLayer2Header_SACCH layer2Header = new IeLayer2Header_SACCH();
                layer2Header.Decode(frame, cursor, context);
                Layer2Header = layer2Header;
            }

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TvpGsmRrSacchMessage"/> class.
		/// </summary>
		/// <param name="identity">The identity of the message.</param>
		/// <param name="frame">The frame that is to be decoded.</param>
        protected TvpGsmRrSacchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
		#endregion
	}
}
