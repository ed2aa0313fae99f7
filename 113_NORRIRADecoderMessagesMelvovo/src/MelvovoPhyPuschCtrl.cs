/*
 * Exposes one decoded PHY PUSCH control record as read-only message properties the decoder can
 * reach by message identity. The static factory converts the incoming frame with
 * ObjectFrame.CreateFrame into a PhyPuschCtrlFrame and passes it to the constructor, which hands
 * it to the base class. Each getter then casts Frame back to PhyPuschCtrlFrame and returns one
 * field as stored, with no scaling or range checks.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    /// <summary>
    /// Registered as message identity 44806 under MelvovoBaseMessage. Every getter reads a
    /// PhyPuschCtrlFrame held in Frame.
    /// </summary>
    [Serializable()]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [Message((MessageIdentity)44806)]
    [DisplayName("PHY PUSCH Control")]
    public class MelvovoPhyPuschCtrl : MelvovoBaseMessage
    {
        #region Public properties

        public uint Date
        {
            // If Frame is not a PhyPuschCtrlFrame, the as cast yields null and this read throws a
            // NullReferenceException; every getter below relies on the same precondition.
            get { return (Frame as PhyPuschCtrlFrame).Date; }
        }

        [DisplayName("Tx Power (dBm)")]
        public float TxPower
        {
            get { return (Frame as PhyPuschCtrlFrame).TxPower; }
        }

        [DisplayName("Timing Advance")]
        public uint Ta
        {
            get { return (Frame as PhyPuschCtrlFrame).Ta; }
        }

        /// <summary>
        /// Pathloss is a signed int while its neighbours are uint, so negative values come through
        /// without conversion.
        /// </summary>
        [DisplayName("Pathloss (dB)")]
        public int Pl
        {
            get { return (Frame as PhyPuschCtrlFrame).Pl; }
        }

        public uint Alpha
        {
            get { return (Frame as PhyPuschCtrlFrame).Alpha; }
        }

        [DisplayName("Power Control")]
        public uint PowCtrl
        {
            get { return (Frame as PhyPuschCtrlFrame).PowCtrl; }
        }

        [DisplayName("Maximum Tx (dBm)")]
        public uint MaxTx
        {
            get { return (Frame as PhyPuschCtrlFrame).MaxTx; }
        }
        #endregion

        #region Construction

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Conversion happens once, here; the getters only cast Frame and never convert it
            // themselves.
            return new MelvovoPhyPuschCtrl(identity, ObjectFrame.CreateFrame<PhyPuschCtrlFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// The constructor adds no state; a frame that is not an ObjectFrame reaches the base as
        /// null.
        /// </summary>
        protected MelvovoPhyPuschCtrl(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }

        #endregion
    }
}
