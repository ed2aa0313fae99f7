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
    /// This message provides EPS bearer context information for the specified EPS Bearer ID.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoEpsBearerInfo)]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    [DisplayName("EPS Bearer Info")]
    public class MelvovoEpsBearerInfo : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets an EpsBearerInfo
        /// </summary>
        public EpsBearerInfo EpsBearerInfo
        {
            get
            {
                // The frame must be an EpsBearerInfoFrame. Otherwise the as cast gives null, and
                // this member access throws NullReferenceException rather than returning null.
                return (this.Frame as EpsBearerInfoFrame).EpsBearerInfo;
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
            // Statics cannot be overridden, so new hides the base factory. It builds an
            // EpsBearerInfoFrame, which is the type the EpsBearerInfo getter casts back to.
            return new MelvovoEpsBearerInfo(identity, ObjectFrame.CreateFrame<EpsBearerInfoFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoEpsBearerInfo"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoEpsBearerInfo(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
