/*
 * Presents the PLMN description list of an AvailablePlmnFrame as a message property. CreateMessage
 * builds the typed frame from the incoming ObjectFrame and passes it to the protected constructor.
 * The getter casts the stored Frame back each time it is read.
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
    /// Registered under the MelvovoAvailablePlmn identity as a child of MelvovoBaseMessage, and
    /// backed by an AvailablePlmnFrame.
    /// </summary>
    [Serializable()]
    [Message(MessageIdentities.MelvovoAvailablePlmn)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("Available PLMN")]
    public class MelvovoAvailablePlmn : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        [DisplayName("PLMN Descriptions")]
        public UserPlmnDescriptionList UserPlmnDescriptionList
        {
            get
            {
                return (this.Frame as AvailablePlmnFrame).UserPlmnDescriptionList;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // A frame that is not an ObjectFrame reaches CreateFrame as null, because of the as
            // cast.
            return new MelvovoAvailablePlmn(identity, ObjectFrame.CreateFrame<AvailablePlmnFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// The constructor is protected, so instances are built through CreateMessage or by a
        /// subclass.
        /// </summary>
        protected MelvovoAvailablePlmn(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
