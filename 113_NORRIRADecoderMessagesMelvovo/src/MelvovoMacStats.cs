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
    /// This message provides overall MAC statistics, including which MCS is used by the DUT.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoMacStats)]
    [DisplayName("MAC Statistics")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoMacStats : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets an MacStatistics 
        /// </summary>
        public MacStatistics MacStatistics
        {
            get
            {
                // The frame must be a MacStatsFrame. Otherwise as yields null, and reading
                // MacStatistics throws NullReferenceException.
                return (this.Frame as MacStatsFrame).MacStatistics;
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
            // A static cannot be overridden, so new hides the base CreateMessage. It passes on a
            // MacStatsFrame, the type this class's getter casts to.
            return new MelvovoMacStats(identity, ObjectFrame.CreateFrame<MacStatsFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoMacStats"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoMacStats(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
