namespace NORRIRA.Decoder.Messages.OnDeviceSettings
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Success response upon receiving a set volume request message
    /// </summary>
    [ParentMessage(new byte[] { 17, 2 }, typeof(OnDeviceSettingsMessage))]
    [Message((MessageIdentity)36625)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("Set Volume Response Success")]
    public class OnDeviceSettingsSetVolumeResponseSuccess : OnDeviceSettingsMessage
    {
        #region IdentifyMessage and CreateMessage

        /// <summary>
        /// This function decides what message from data supplied.
        /// </summary>
        /// <param name="manager">Hierarchy manager supplying message definition.</param>
        /// <param name="cursor">Decoding cursor.</param>
        /// <param name="data">Data to be decoded.</param>
        /// <param name="context">The context.</param>
        /// <returns>Identifed message.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSettingsSetVolumeResponseSuccess));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Message data.</param>
        /// <returns>A new OnDeviceSettingsSetVolumeResponseSuccess.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSettingsSetVolumeResponseSuccess(identity, data);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="O:OnDeviceSettingsSetVolumeResponseSuccess"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected OnDeviceSettingsSetVolumeResponseSuccess(MessageIdentity identity, Frame data)
        : base(identity, data)
        {
        }

        #endregion

        #region Decoding

        /// <summary>
        /// Decodes the message from data.
        /// </summary>
        /// <param name="frame">The data.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
    }
}
