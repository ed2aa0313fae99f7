/*
 * Exposes the APN string of a PdnReleasedFrame as a message. CreateMessage converts the incoming
 * frame to PdnReleasedFrame and passes it to the protected constructor. The Apn getter reads the
 * value from the stored Frame each time.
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
    [Message(MessageIdentities.MelvovoPdnReleased)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PDN Released")]
    public class MelvovoPdnReleased : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        [DisplayName("APN")]
        public string Apn
        {
            get
            {
                // The getter returns whatever string the frame holds, null included. A Frame not
                // of type PdnReleasedFrame throws NullReferenceException here.
                return (this.Frame as PdnReleasedFrame).Apn;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoPdnReleased(identity, ObjectFrame.CreateFrame<PdnReleasedFrame>(frame as ObjectFrame));
        }

        protected MelvovoPdnReleased(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
