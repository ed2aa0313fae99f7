/*
 * Exposes two EPS PLMN ID lists, equivalent and forbidden, from one PlmnListUpdatedFrame.
 * CreateMessage converts the incoming frame to that type and passes it to the protected
 * constructor, which stores it through MelvovoBaseMessage. Each getter casts the stored Frame
 * again on its own, so the two lists are read independently.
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

    [Serializable()]
    [Message(MessageIdentities.MelvovoPlmnListUpdated)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PLMN List Updated") ]
    public class MelvovoPlmnListUpdated : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        [DisplayName("Equivalent EPS PLMN ID List")]
        public EpsPlmnIdList EquivalentEpsPlmnIdList
        {
            get
            {
                return (this.Frame as PlmnListUpdatedFrame).EquivalentEpsPlmnIdList;
            }
        }

        [DisplayName("Forbidden EPS PLMN ID List")]
        public EpsPlmnIdList ForbiddenEpsPlmnIdList
        {
            get
            {
                // This uses the same frame and type as EquivalentEpsPlmnIdList; only the frame
                // property differs. A Frame of another type makes either getter throw
                // NullReferenceException.
                return (this.Frame as PlmnListUpdatedFrame).ForbiddenEpsPlmnIdList;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoPlmnListUpdated(identity, ObjectFrame.CreateFrame<PlmnListUpdatedFrame>(frame as ObjectFrame));
        }

        protected MelvovoPlmnListUpdated(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
