/*
 * Exposes a decoded PhyPucchCtrlFrame as a read-only message. CreateMessage converts the incoming
 * ObjectFrame to that type and constructs the message around it, and each property reads its field
 * from the frame on every access. The value types differ by field: TxPower is a float, Ta and
 * MaxTx are unsigned, and Pl, PowCtrl and Format are signed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    /// <summary>
    /// Represents a message of type MelvovoPhyPucchCtrl [44804]
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)44804)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PHY PUCCH Control")]
    public class MelvovoPhyPucchCtrl : MelvovoBaseMessage
    {
        #region attributes from MelvovoPhyPucchCtlFrame

        /// <summary>
        /// [Key] Date in raw format
        /// </summary>
        public uint Date
        {
            // Recasts Frame on each read. A frame of another type makes this throw
            // InvalidCastException.
            get { return ((PhyPucchCtrlFrame)Frame).Date; }
        }

        /// <summary>
        /// [Key] Tx Power level
        /// </summary>
        [DisplayName("Tx Power (dBm)")]
        public float TxPower
        {
            // The only floating-point value in this message, so fractional power levels are kept
            // rather than truncated.
            get { return ((PhyPucchCtrlFrame)Frame).TxPower; }
        }

        /// <summary>
        /// [Key] Timing Advance level
        /// </summary>
        [DisplayName("Timing Advance")]
        public uint Ta
        {
            get { return ((PhyPucchCtrlFrame)Frame).Ta; }
        }

        /// <summary>
        /// [Key] Path Loss
        /// </summary>
        [DisplayName("Pathloss (dB)")]
        public int Pl
        {
            // Signed, so a negative value from the frame passes through unchanged instead of
            // wrapping as it would in a uint.
            get { return ((PhyPucchCtrlFrame)Frame).Pl; }
        }

        /// <summary>
        /// [Key] Power Control
        /// </summary>
        [DisplayName("Power Control")]
        public int PowCtrl
        {
            get { return ((PhyPucchCtrlFrame)Frame).PowCtrl; }
        }

        /// <summary>
        /// [Key] Maximum Tx
        /// </summary>
        [DisplayName("Maximum Tx (dBm)")]
        public uint MaxTx
        {
            get { return ((PhyPucchCtrlFrame)Frame).MaxTx; }
        }

        /// <summary>
        /// [Key] Format
        /// </summary>
        public int Format
        {
            // Has no DisplayName attribute, so it is listed under its property name Format.
            get { return ((PhyPucchCtrlFrame)Frame).Format; }
        }
        #endregion

        #region Protected Members
        static protected Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The typed frame is what reaches the base constructor, and the getters' casts to
            // PhyPucchCtrlFrame depend on that.
            return new MelvovoPhyPucchCtrl(identity, ObjectFrame.CreateFrame<PhyPucchCtrlFrame>((ObjectFrame)frame));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Because this is protected, instances come from CreateMessage or a subclass. A frame that
        /// is not an ObjectFrame fails the cast here.
        /// </summary>
        protected MelvovoPhyPucchCtrl(MessageIdentity identity, Frame frame)
            : base(identity, (ObjectFrame)frame) { }
        #endregion
    }
}
