namespace NORRIRA.Decoder.Messages.OnDeviceSettings
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// OnDeviceSettingsMessage is generic OnDevice message that contains a data frame wrapping of another subclass message
    /// </summary>
    [ParentMessage(2, typeof(GenericOnDeviceMessage))]
    [Message((MessageIdentity)0)]
    [Serializable]
    [MessagePath("Debug;OnDevice;Settings")]
    public class OnDeviceSettingsMessage : GenericOnDeviceMessage
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="O:OnDeviceSettingsMessage"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected OnDeviceSettingsMessage(MessageIdentity identity, Frame data)
        : base(identity, data)
        {
        }

        #endregion

        #region IdentifyMessage and CreateMessage

        /// <summary>
        /// This function decides what message from data supplied.
        /// </summary>
        /// <param name="manager">Hierarchy manager supplying message definition.</param>
        /// <param name="cursor">Decoding cursor.</param>
        /// <param name="data">Data to be decoded.</param>
        /// <param name="context">The context.</param>
        /// <returns>Identifed message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")] 
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // No bytes are read here, so the cursor stays where the parent left it. The message
            // type is fixed to this class, and telling the settings messages apart is left to the
            // ParentMessage bytes on each subclass.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSettingsMessage));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="frame">Message data.</param>
        /// <returns>A new OnDeviceSettingsMessage.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Always builds this base type. Each settings subclass hides this method with its own
            // static CreateMessage so that its own type is constructed instead.
            return new OnDeviceSettingsMessage(identity, frame);
        }

        #endregion
    }
}
