/*
 * Exposes the EpsBearerInfo of an EpsBearerModifiedFrame as a message. CreateMessage converts the
 * incoming frame with ObjectFrame.CreateFrame<EpsBearerModifiedFrame> and passes it to the
 * protected constructor, which forwards it to MelvovoBaseMessage. The getter casts the stored
 * Frame again on every read.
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
    /// Same payload shape as MelvovoEpsBearerEstablished. Only the identity and the frame type,
    /// EpsBearerModifiedFrame, differ.
    /// </summary>
    [Serializable()]
    [Message(MessageIdentities.MelvovoEpsBearerModified)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]   
    [DisplayName("EPS Bearer Modified") ]
    public class MelvovoEpsBearerModified : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {        
        public EpsBearerInfo EpsBearerInfo
        {
            get
            {
                // A Frame of any other type makes the as cast null, so this line throws
                // NullReferenceException.
                return (this.Frame as EpsBearerModifiedFrame).EpsBearerInfo;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoEpsBearerModified(identity, ObjectFrame.CreateFrame<EpsBearerModifiedFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// The constructor is protected, so instances come from CreateMessage or a subclass.
        /// </summary>
        protected MelvovoEpsBearerModified(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
