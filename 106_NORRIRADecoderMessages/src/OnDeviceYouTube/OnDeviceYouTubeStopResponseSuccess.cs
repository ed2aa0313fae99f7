namespace NORRIRA.Decoder.Messages.OnDeviceYouTube
{
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// OnDeviceYouTubeStopResponseSuccess message class
    /// </summary>
    [System.Serializable]
    [System.ComponentModel.DisplayName("YouTube Stop Response Success")]
    [ParentMessage(new byte[] { 17, 2 }, typeof(OnDeviceYouTubeMessage))]
    [Message(MessageIdentity.OnDeviceYouTubeStopResponseSuccess)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceYouTubeStopResponseSuccess : OnDeviceYouTubeMessage
    {
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>Returns the message</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceYouTubeStopResponseSuccess));
        }

        /// <summary>
        /// Creates the YouTube stop response success message
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>Returns the message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceYouTubeStopResponseSuccess(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OnDeviceYouTubeStopResponseSuccess"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected OnDeviceYouTubeStopResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
