namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Commands;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message provides overall HARQ acknowledgment and negative acknowledgment statistics since the last measurement configure activate message was sent, current HARQ bitmap,
    /// and a nominal timescale for current reporting interval. The current HARQ bitmap and time scale are only applicable if the report interval is one second or greater.
    /// By default HARQ stats are reported over the last 500ms intervals. The test plan setting is used if it differ.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoHarqStats)]
    [DisplayName("HARQ Stats")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoHarqStats : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets an HarqStatistics
        /// </summary>
        [TextDecodeFlatten]
        public HarqStatistics HarqStatistics
        {
            get
            {
                // The frame must be a HarqStatsFrame. For any other frame type, as yields null and
                // the property read throws NullReferenceException instead of giving an empty
                // statistics object.
                return (this.Frame as HarqStatsFrame).HarqStatistics;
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
            // new hides the base class's static CreateMessage, since a static cannot be
            // overridden. The frame handed to the constructor is the HarqStatsFrame that the
            // getter above expects.
            return new MelvovoHarqStats(identity, ObjectFrame.CreateFrame<HarqStatsFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoHarqStats"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoHarqStats(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }

    }
}
