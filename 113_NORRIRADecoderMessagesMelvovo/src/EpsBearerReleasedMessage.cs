/*
 * Presents a single bearer ID byte as a message. CreateMessage turns the incoming frame into an
 * EpsBearerReleasedFrame and passes it to the protected constructor, which stores it through
 * MelvovoBaseMessage. The getter reads the byte from that stored frame.
 */
namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Notifications;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Registered under the MelvovoEpsBearerReleased identity although the class is
    /// EpsBearerReleasedMessage. Only the bearer ID is exposed.
    /// </summary>
    [Serializable()]
    [Message(MessageIdentities.MelvovoEpsBearerReleased)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("EPS Bearer Released")]
    public class EpsBearerReleasedMessage : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        [DisplayName("EPS Bearer ID")]
        public byte EpsBearerId
        {
            get
            {
                // The value is read from the frame on every access and nothing is cached. If Frame
                // is of another type, the as cast gives null and this line throws
                // NullReferenceException.
                return (this.Frame as EpsBearerReleasedFrame).EpsBearerId;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EpsBearerReleasedMessage(identity, ObjectFrame.CreateFrame<EpsBearerReleasedFrame>(frame as ObjectFrame));
        }

        protected EpsBearerReleasedMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
