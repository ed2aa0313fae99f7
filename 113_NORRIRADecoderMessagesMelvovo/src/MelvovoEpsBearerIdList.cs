namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Commands;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message provides a list of the EPS Bearer IDs allocated for the current camped on cell and neighbour cells.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoEpsBearerIdList)]
    [DisplayName("EPS Bearer ID List")]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    public class MelvovoEpsBearerIdList : MelvovoBaseMessage
    {
        /// <summary>
        /// The EPS bearer IDs
        /// </summary>
        [DisplayName("EPS Bearer IDs")]
        public ReadOnlyCollection<byte> EpsBearerIds
        {
            // ReadOnlyCollection lets callers read the bearer IDs but not add, remove or replace
            // entries.
            get
            {
                // Relies on the frame being an EpsBearerIdListFrame. Any other frame makes the as
                // cast return null, and this access then throws NullReferenceException.
                return (this.Frame as EpsBearerIdListFrame).EpsBearerIds;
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
            // This hides the base static CreateMessage. The frame is rebuilt as an
            // EpsBearerIdListFrame so that the getter's cast finds the expected type.
            return new MelvovoEpsBearerIdList(identity, ObjectFrame.CreateFrame<EpsBearerIdListFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoEpsBearerIdList"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoEpsBearerIdList(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
