namespace NORRIRA.Decoder.Messages.OnDeviceYouTube
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// YouTube message class
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;YouTube")]
    [ParentMessage(2, typeof(GenericOnDeviceMessage))]
    [Message(MessageIdentity.OnYouTube)]
    [System.Serializable]
    public class OnDeviceYouTubeMessage : GenericOnDeviceMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnDeviceYouTubeMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected OnDeviceYouTubeMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>Returns the message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Cursor and context go unused because the signature is fixed. Being static, this
            // always names OnDeviceYouTubeMessage, so each subclass declares its own copy with its
            // own type.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceYouTubeMessage));
        }

        /// <summary>
        /// Creates the YouTube message
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>Returns the message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The constructor is protected, so code outside the hierarchy gets instances only
            // through this factory. Subclasses such as the stop response success, at key 17, 2,
            // read nothing beyond the base fields.
            return new OnDeviceYouTubeMessage(identity, frame);
        }
    }
}
