namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    #endregion


    /// @attribute ParentMessageAttribute(0, typeof(Layer3Message))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="00" PARENT="Layer3Message" />
    /// @attribute MessagePathAttribute("Layer 3 Messages;RR")
    // <ATTRIBUTE CLASS="MessagePathAttribute" PATH="Layer 3 Messages;RR" />
    /// @startmessage RrLayer3ShortPdDownlink not shown anywhere
	[Serializable]
	[Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.None)]
    [MessagePathAttribute("Layer 3 Messages;RR")]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    public class RrShortPduDownlinkMessage : Layer3Message
    {
        /// <summary>
        /// Set only by DecodeMessage, so it stays null until that has run, even though
        /// IdentifyMessage has already read a header of its own.
        /// </summary>
        public IeRrLayer3ShortPdHeader Header { get; private set; }

        public override Layer3Protocol Protocol
        {
            // Fixed for every short PDU type; UplinkFree and VgcsSmsInformation inherit this value
            // rather than overriding it.
            get { return Layer3Protocol.Rr; }
        }

        #region Internal Methods
        protected static Message IdentifyMessage(
            HierarchyManager manager,
			Cursor cursor,
			Frame frame,
			MessageIdentificationContext context)
        {
			/// -- Downcast for generic access
			DataFrame data = frame as DataFrame;

            // Checked before the header decode below, which reads from the cursor position.
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            // Get message id (which is stored as parent node data)
            var header = new IeRrLayer3ShortPdHeader();
            // A throwaway header, decoded with a fresh context only to read MessageType; the
            // instance built here decodes it again in DecodeMessage.
            header.Decode(data, cursor, new DecoderContext());

            // Use child type filters, filtered by node id derived from message type
            var message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(RrShortPduDownlinkMessage), context, (int)header.MessageType);

            // If not found, default
            if (message == null)
            {
                // No child is registered for this MessageType, so fall back to the base type,
                // which carries only Header. Children register by MessageType: 2 selects
                // UplinkFree, 9 selects VgcsSmsInformation.
                message = DecodedMessage.InternalCreateMessage(
                                            manager,
                                            data,
                                            typeof(RrShortPduDownlinkMessage));
            }

            return message;
        }
        
        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame frame)
        {
            return new RrShortPduDownlinkMessage(
                                  identity,
                                  frame);
        }
		
		/// @end PROPERTIES
		
		/// <summary>
		/// The DecodeMessage decodes the data in the raw message and
		/// produce a decoded message. This method assumes
		/// that the data of the raw message is fully loaded.
		/// This method is run in asynchronous(on demand) mode.
		/// </summary>
		/// <param name="DataFrame">
		/// The raw message source.
		/// </param>
		/// <param name="Cursor">
		/// The position in the data.
		/// </param>
		/// <param name="DecoderContext">
		/// The decoder context.
		/// </param>
		/// <returns>
		/// The decoded message.
		/// </returns>
		/// <exception cref="DecoderException">
		/// If no decoded message matching any of the
		/// supplied filters could be found.
		/// </exception>
		
		/// @begin DECODEMETHOD
		/// @tag INTERNALMETHOD

        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // Decode base message properties.

            base.DecodeMessage(frame, cursor, context);
		    

            IeRrLayer3ShortPdHeader _header;

            /// @begin DECODE
            /// @begin MESSAGE header
            /// @tag MESSAGE
            /// @end MESSAGE
            _header = new IeRrLayer3ShortPdHeader();
		    // Subclasses call base.DecodeMessage first, so their own fields are read from the
		    // cursor after this header.
		    _header.Decode(frame, cursor, context);
            /// @message:header
		    Header=_header;

            /// @end
            /// @end
        }
        #endregion
        #region Protected Members

        #region Constructors
        /// <summary>
        /// Protected so instances come only from CreateMessage or a subclass constructor.
        /// </summary>
        protected RrShortPduDownlinkMessage(
            MessageIdentity identity,
            Frame frame)
            : base(identity, frame)
        {
        }
        #endregion
        #endregion

    }
}
