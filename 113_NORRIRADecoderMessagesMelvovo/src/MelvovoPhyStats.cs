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
    /// This message provides the current primary component carrier (PCC) PHY statistics.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoPhyStats)]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PHY Statistics")]
    public class MelvovoPhyStats : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets an PhyStats
        /// </summary>
        public PhyStats PhyStats
        {
            get
            {
                // Requires a PhyStatsFrame. Any other frame type makes the as cast return null,
                // and this access throws NullReferenceException.
                return (this.Frame as PhyStatsFrame).PhyStats;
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
            // new hides the base class's static factory, because a static cannot be overridden. It
            // passes on a PhyStatsFrame, the type the PhyStats getter casts back to.
            return new MelvovoPhyStats(identity, ObjectFrame.CreateFrame<PhyStatsFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoPhyStats"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoPhyStats(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
