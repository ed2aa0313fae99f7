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
    /// This message provides the NAS information for the most recent registration.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoNasInfo)]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    [DisplayName("NAS Info")]
    public class MelvovoNasInfo : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets a NasInfo 
        /// </summary>
        public NasInfo NasInfo
        {
            get
            {
                // Relies on a NasInfoFrame. Any other frame makes as return null, and this access
                // throws NullReferenceException.
                return (this.Frame as NasInfoFrame).NasInfo;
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
            // A static method cannot be overridden, so new hides the base factory. The frame is
            // rebuilt as the NasInfoFrame that the NasInfo getter casts back to.
            return new MelvovoNasInfo(identity, ObjectFrame.CreateFrame<NasInfoFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoNasInfo"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoNasInfo(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
