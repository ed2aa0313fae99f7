/*
 * Exposes the AvailablePlmnList of an AvailablePlmnListFrame as a message. The static
 * CreateMessage converts the raw frame with ObjectFrame.CreateFrame<AvailablePlmnListFrame> and
 * passes the result to the protected constructor, which hands it to MelvovoBaseMessage. The
 * property then reads through the stored Frame.
 */
namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Notifications;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Wraps an AvailablePlmnListFrame. The attributes tie it to the MelvovoAvailablePlmnList
    /// identity with MelvovoBaseMessage as parent.
    /// </summary>
    [Serializable()]
    [Message(MessageIdentities.MelvovoAvailablePlmnList)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("Available PLMN List")]
    public class MelvovoAvailablePlmnList : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        [DisplayName("Available PLMNs")]
        public AvailablePlmnList AvailablePlmnList
        {
            get
            {
                // Each read casts Frame again. If Frame holds another frame type, the cast gives
                // null and the access throws NullReferenceException.
                return (this.Frame as AvailablePlmnListFrame).AvailablePlmnList;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoAvailablePlmnList(identity, ObjectFrame.CreateFrame<AvailablePlmnListFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// The constructor takes Frame rather than ObjectFrame and narrows it with as before
        /// calling the base.
        /// </summary>
        protected MelvovoAvailablePlmnList(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
