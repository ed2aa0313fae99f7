/*
 * Exposes the PdnConfig of a PdnEstablishedFrame as a message. CreateMessage converts the incoming
 * frame with ObjectFrame.CreateFrame<PdnEstablishedFrame> and passes it to the protected
 * constructor, which forwards it to MelvovoBaseMessage. The getter reads back through the stored
 * Frame.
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

    [Serializable()]
    [Message(MessageIdentities.MelvovoPdnEstablished)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PDN Established")]
    public class MelvovoPdnEstablished : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        public PdnConfig PdnConfig
        {
            get
            {
                // The frame is cast again on every read. A Frame of another type gives null, and
                // the access throws NullReferenceException.
                return (this.Frame as PdnEstablishedFrame).PdnConfig;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoPdnEstablished(identity, ObjectFrame.CreateFrame<PdnEstablishedFrame>(frame as ObjectFrame));
        }

        protected MelvovoPdnEstablished(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
