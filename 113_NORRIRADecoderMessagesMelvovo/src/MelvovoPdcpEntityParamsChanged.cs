/*
 * Exposes PDCP entity parameters from a PdcpEntityParamsChangedFrame as a read-only list plus a
 * count. CreateMessage converts the incoming frame to that type and hands it to the protected
 * constructor, which passes it on to MelvovoBaseMessage. Both getters cast the stored Frame again
 * on each read.
 */
namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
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
    [Message(MessageIdentities.MelvovoPdcpEntityParamsChanged)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PDCP Entity Parameters Changed") ]
    public class MelvovoPdcpEntityParamsChanged : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {
        /// <summary>
        /// The count is derived on each read from PdcpEntityParamsList.Count, so it always matches
        /// the list: a frame with three entries gives 3. A null list or a Frame of another type
        /// throws NullReferenceException.
        /// </summary>
        [TextDecodeHidden]
        public int EntityQty
        {
            get
            {
                return (this.Frame as PdcpEntityParamsChangedFrame).PdcpEntityParamsList.Count;
            }
        }

        [DisplayName("PDCP Parameters")]
        public ReadOnlyCollection<PdcpEntityParams> PdcpEntityParamsList
        {
            get
            {
                return (this.Frame as PdcpEntityParamsChangedFrame).PdcpEntityParamsList;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoPdcpEntityParamsChanged(identity, ObjectFrame.CreateFrame<PdcpEntityParamsChangedFrame>(frame as ObjectFrame));
        }

        protected MelvovoPdcpEntityParamsChanged(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
