namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Commands;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message provides the initial cell selection configuration.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoInitialCellSelectionConfig)]
    [DisplayName("Initial Cell Selection Configuration")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoInitialCellSelectionConfig : MelvovoBaseMessage
    {
        /// <summary>
        /// The initial cell selection configuration
        /// </summary>
        [DisplayName("Initial Cell Selection Configuration")]
        public InitialCellSelectionConfig InitialCellSelectionConfig
        {
            get
            {
                // Only valid when the frame is an InitialCellSelectionConfigFrame. The as cast
                // yields null for any other type, and dereferencing it throws
                // NullReferenceException.
                return (this.Frame as InitialCellSelectionConfigFrame).InitialCellSelectionConfig;
            }
        }

        /// <summary>
        /// This method create the message.
        /// </summary>
        /// <param name="identity">the message identity</param>
        /// <param name="frame">the partent frame</param>
        /// <returns>a new message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // new hides the static CreateMessage of the base class, because a static method cannot
            // be overridden. The frame is rebuilt as an InitialCellSelectionConfigFrame so the
            // getter's cast succeeds.
            return new MelvovoInitialCellSelectionConfig(identity, ObjectFrame.CreateFrame<InitialCellSelectionConfigFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoInitialCellSelectionConfig"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoInitialCellSelectionConfig(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
