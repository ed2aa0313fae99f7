namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Commands;
    using NORRIRA.Equipment.Frames.Melvovo.Enums;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message provides the network status
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoNetworkStatus)]
    [DisplayName("Network Status")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoNetworkStatus : MelvovoBaseMessage
    {
        /// <summary>
        /// The Mm UE State
        /// </summary>
        [DisplayName("Mm UE State")]
        public MmUeState MmUeState
        {
            // MmUeState is returned by value, so a null result is not possible. A missing frame
            // surfaces as an exception instead.
            get
            {
                // The frame must be a NetworkStatusFrame. Otherwise the as cast gives null, and
                // this line throws NullReferenceException.
                return (this.Frame as NetworkStatusFrame).MmUeState;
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
            // Hides the base static CreateMessage with new. It passes on a NetworkStatusFrame, the
            // type cast to above.
            return new MelvovoNetworkStatus(identity, ObjectFrame.CreateFrame<NetworkStatusFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoNetworkStatus"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoNetworkStatus(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
