/*
 * Presents a decoded PhyPucchPwrEvtFrame as a read-only message. CreateMessage converts the
 * incoming ObjectFrame to that type and hands it to the protected constructor, and each property
 * reads the frame on every access. Every value apart from Date is a signed int, so negative
 * figures from the frame are reported as they are.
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
    /// Represents a message of type MelvovoPhyPucchPwrEvt [44805]
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)44805)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PHY PUCCH Power Event")]
    public class MelvovoPhyPucchPwrEvt : MelvovoBaseMessage
    {
        #region attributes from MelvovoPhyPucchPwrEvtFrame

        /// <summary>
        /// [Key] Date in raw format
        /// </summary>
        public uint Date
        {
            // Casts Frame on every read. A frame of another type throws InvalidCastException
            // rather than yielding a default.
            get { return ((PhyPucchPwrEvtFrame)Frame).Date; }
        }

        /// <summary>
        /// [Key] Function G(i)
        /// </summary>
        [DisplayName("G(i)")]
        public int Gi
        {
            // Signed, like the other power terms here, so a negative value such as -3 stays -3
            // instead of wrapping to a large unsigned number.
            get { return ((PhyPucchPwrEvtFrame)Frame).Gi; }
        }

        /// <summary>
        /// [Key] Function Delta F
        /// </summary>
        [DisplayName("Delta F")]
        public int DeltaF
        {
            get { return ((PhyPucchPwrEvtFrame)Frame).DeltaF; }
        }

        /// <summary>
        /// [Key] Function P_o_nominal
        /// </summary>
        [DisplayName("Nominal Power (dBm)")]
        public int NomPo
        {
            get { return ((PhyPucchPwrEvtFrame)Frame).NomPo; }
        }

        /// <summary>
        /// [Key] Function P_o_dynamic
        /// </summary>
        [DisplayName("Dynamic Power (dBm)")]
        public int DynPo
        {
            get { return ((PhyPucchPwrEvtFrame)Frame).DynPo; }
        }

        /// <summary>
        /// [Key] Pathloss (dB)
        /// </summary>
        [DisplayName("Pl (dB)")]
        public int Pl
        {
            get { return ((PhyPucchPwrEvtFrame)Frame).Pl; }
        }

        /// <summary>
        /// [Key] Function Accumulated TPC
        /// </summary>
        [DisplayName("Hn")]
        public int Hn
        {
            // Its display name is the short name Hn, while the summary above gives the longer
            // meaning.
            get { return ((PhyPucchPwrEvtFrame)Frame).Hn; }
        }

        /// <summary>
        /// [Key] TPC index
        /// </summary>
        [DisplayName("TPC Index")]
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Using same name as Melvovo")]
        public int TpcIdx
        {
            // The SuppressMessage attribute only silences code-analysis rule CA1704 for this name
            // and has no effect at run time.
            get { return ((PhyPucchPwrEvtFrame)Frame).TpcIdx; }
        }
        #endregion

        #region Protected Members
        static protected Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Converts the raw frame first so that the object reaching the base matches the
            // getters' casts to PhyPucchPwrEvtFrame.
            return new MelvovoPhyPucchPwrEvt(identity, ObjectFrame.CreateFrame<PhyPucchPwrEvtFrame>((ObjectFrame)frame));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Because this is protected, it is reached through CreateMessage or a subclass. A frame
        /// that is not an ObjectFrame fails the cast to ObjectFrame here.
        /// </summary>
        protected MelvovoPhyPucchPwrEvt(MessageIdentity identity, Frame frame)
            : base(identity, (ObjectFrame)frame)
        {
        }
        #endregion
    }
}
