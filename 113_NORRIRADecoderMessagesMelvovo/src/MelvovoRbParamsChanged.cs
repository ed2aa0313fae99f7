/*
 * Exposes the RLC RB entity parameters of an RbParamsChangedFrame as a read-only list plus a
 * count. CreateMessage converts the incoming frame to that type and hands it to the protected
 * constructor, which forwards it to MelvovoBaseMessage. Both getters cast the stored Frame again
 * on each read.
 */
namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Notifications;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    [Serializable()]
    [Message(MessageIdentities.MelvovoRbParamsChanged)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("RB Params Changed") ]
    public class MelvovoRbParamsChanged : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        /// <summary>
        /// The count is taken from RlcRbEntityParamsList on each read rather than stored, so it
        /// matches the list: two entries give 2. Unlike the PDCP message, this count has a
        /// DisplayName instead of TextDecodeHidden.
        /// </summary>
        [DisplayName("Number of RB Parameters")]
        public int EntityQty
        {
            get
            {
                return (this.Frame as RbParamsChangedFrame).RlcRbEntityParamsList.Count;
            }
        }

        [DisplayName("RLC RB Parameter List")]
        public ReadOnlyCollection<RlcRbEntityParams> RlcRbEntityParamsList
        {
            get
            {
                return (this.Frame as RbParamsChangedFrame).RlcRbEntityParamsList;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoRbParamsChanged(identity, ObjectFrame.CreateFrame<RbParamsChangedFrame>(frame as ObjectFrame));
        }

        protected MelvovoRbParamsChanged(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
