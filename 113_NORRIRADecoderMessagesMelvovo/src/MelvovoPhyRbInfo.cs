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
    /// This message provides information on the transport block size (TBS) and resource blocks (RB) allocated for downlink (DL) and uplink (UL).
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoPhyRbInfo)]
    [DisplayName("PHY Radio Bearer Information")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoPhyRbInfo : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets a PhyRbInfo
        /// </summary>
        public PhyRbInfo PhyRbInfo
        {
            get
            {
                // The frame must be a PhyRbInfoFrame. With another frame type, as gives null and
                // reading PhyRbInfo throws NullReferenceException.
                return (this.Frame as PhyRbInfoFrame).PhyRbInfo;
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
            // Statics cannot be overridden, so new hides the base CreateMessage. It builds the
            // PhyRbInfoFrame that this class's getter casts to, so both must name the same frame
            // type.
            return new MelvovoPhyRbInfo(identity, ObjectFrame.CreateFrame<PhyRbInfoFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoPhyRbInfo"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoPhyRbInfo(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
