namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Commands;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This message provides a list of the logical channels and their parameters for the currently camped on cell (public land mobile network (PLMN)). 
    /// Each Logical Channel Identifier (LCHID) represents a unidirectional user plane data link.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.MelvovoLchEntityParams)]
    [ParentMessageAttribute(0, typeof(MelvovoBaseMessage))]
    [DisplayName("LCH Entity Parameters")]
    public class MelvovoLchEntityParams : MelvovoBaseMessage
    {
        /// <summary>
        /// The MAC LCH entities
        /// </summary>
        [DisplayName("MAC LCH Entities")]
        public ReadOnlyCollection<MacLchEntityParams> MacLchEntities
        {
            // Exposed as a ReadOnlyCollection, so callers can enumerate the logical channel
            // entries but cannot change the list.
            get
            {
                // Requires an LchEntityParamsFrame. With another frame type the as cast returns
                // null, and this line throws NullReferenceException.
                return (this.Frame as LchEntityParamsFrame).MacLchEntities;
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
            // Hides the base static factory with new, since statics cannot be overridden. The
            // frame is rebuilt as the LchEntityParamsFrame the getter casts to.
            return new MelvovoLchEntityParams(identity, ObjectFrame.CreateFrame<LchEntityParamsFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoLchEntityParams"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="frame">
        /// The frame.
        /// </param>
        protected MelvovoLchEntityParams(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        {
        }
    }
}
