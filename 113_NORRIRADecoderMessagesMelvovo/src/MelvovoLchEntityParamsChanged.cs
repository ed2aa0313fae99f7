/*
 * Exposes a list of MAC LCH entity parameters and an entity count, both read from a
 * LchEntityParamsChangedFrame. CreateMessage converts the incoming frame to that type and passes
 * it to the protected constructor, which stores it through MelvovoBaseMessage. Both getters cast
 * the stored Frame again on each call.
 */
namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Equipment.Frames.Melvovo.Notifications;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    [Serializable()]
    [Message(MessageIdentities.MelvovoLchEntityParamsChanged)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]    
    [DisplayName("LCH Entity Parameters Changed") ]
    public class MelvovoLchEntityParamsChanged : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        [DisplayName("MAC LCH Entity List")]
        public ReadOnlyCollection<MacLchEntityParams> MacLchEntityList
        {
            get
            {
                return (this.Frame as LchEntityParamsChangedFrame).MacLchEntityList;
            }
        }

        /// <summary>
        /// The count is taken from the frame's EntityQty field, not from MacLchEntityList.Count as
        /// the PDCP and RB messages do. It carries TextDecodeHidden, while the list carries a
        /// DisplayName.
        /// </summary>
        [TextDecodeHidden]
        public int EntityQty
        {
            get
            {
                return (this.Frame as LchEntityParamsChangedFrame).EntityQty;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoLchEntityParamsChanged(identity, ObjectFrame.CreateFrame<LchEntityParamsChangedFrame>(frame as ObjectFrame));
        }

        protected MelvovoLchEntityParamsChanged(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
