/*
 * Exposes the EpsBearerInfo of an EpsBearerEstablishedFrame as a message. CreateMessage converts
 * the raw frame with ObjectFrame.CreateFrame<EpsBearerEstablishedFrame> and gives it to the
 * protected constructor, which forwards it to MelvovoBaseMessage. The property reads the info back
 * from the stored Frame on each access.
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
    /// Shares EpsBearerInfo with MelvovoEpsBearerModified but is backed by its own frame type,
    /// EpsBearerEstablishedFrame.
    /// </summary>
    [Serializable()]
    [Message(MessageIdentities.MelvovoEpsBearerEstablished)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("EPS Bearer Established")]
    public class MelvovoEpsBearerEstablished : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        public EpsBearerInfo EpsBearerInfo
        {
            get
            {
                // The cast names EpsBearerEstablishedFrame. Any Frame not of that type gives null
                // here, and the access throws NullReferenceException.
                return (this.Frame as EpsBearerEstablishedFrame).EpsBearerInfo;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoEpsBearerEstablished(identity, ObjectFrame.CreateFrame<EpsBearerEstablishedFrame>(frame as ObjectFrame));
        }

        protected MelvovoEpsBearerEstablished(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
