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
    /// This message provides entity throughput information, such as current throughput, throughput over the past
    /// second, throughput over the past packet data convergence protocol (PDCP) interval. PDCP interval and sTTI throughput reports are optional
    /// and not all cells or fixed vectors support this data.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoEntityThroughput)]
    [DisplayName("Entity Throughput")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoEntityThroughput : MelvovoBaseMessage
    {
        /// <summary>
        /// This property gets an ThroughputVersion1 if it is available in the message
        /// </summary>
        public ThroughputVersion1 OptionalThroughputVersion1
        {
            get
            {
                // Requires the frame to be an EntityThroughputFrame. With any other frame the as
                // cast yields null, and reading this property throws NullReferenceException.
                return (this.Frame as EntityThroughputFrame).OptionalThroughputVersion1;
            }
        }

        /// <summary>
        /// This property gets an ThroughputVersion2 if it is available in the message
        /// </summary>
        public ThroughputVersion2 OptionalThroughputVersion2
        {
            // Version 2 is read from the same frame independently of version 1, so a consumer
            // checks each version on its own.
            get
            {
                return (this.Frame as EntityThroughputFrame).OptionalThroughputVersion2;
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
            // A static method cannot be overridden, so new hides the base CreateMessage. The frame
            // is rebuilt here as an EntityThroughputFrame, the type both getters cast to.
            return new MelvovoEntityThroughput(identity, ObjectFrame.CreateFrame<EntityThroughputFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoEntityThroughput"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoEntityThroughput(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
