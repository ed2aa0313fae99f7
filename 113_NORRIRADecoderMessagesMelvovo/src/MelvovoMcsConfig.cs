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
    /// This message provides the MCS configuration for the currently camped on cell.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoMcsConfig)]
    [DisplayName("MCS Configuration")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoMcsConfig : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets a McsConfig 
        /// </summary>
        public McsConfig McsConfig
        {
            get
            {
                // Requires a McsConfigFrame. The as cast returns null for any other frame type,
                // and this access then throws NullReferenceException.
                return (this.Frame as McsConfigFrame).McsConfig;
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
            // new hides the base class's static CreateMessage, since statics cannot be overridden.
            // The frame is rebuilt as the McsConfigFrame the getter expects.
            return new MelvovoMcsConfig(identity, ObjectFrame.CreateFrame<McsConfigFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoMcsConfig"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoMcsConfig(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
