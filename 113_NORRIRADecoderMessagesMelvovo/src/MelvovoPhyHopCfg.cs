/*
 * Presents a decoded PhyHopCfgFrame as a read-only message. CreateMessage converts the incoming
 * ObjectFrame to that frame type and passes it to the protected constructor, and each property
 * reads the frame on every access. The two hopping flags and the hopping mode are raw numbers
 * whose text form comes from the custom formatters named in their attributes, while the rest are
 * shown as plain values.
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
    /// Represents a message of type MelvovoPhyHopCfg [44803]
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)44803)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PHY HOP Configuration")]
    public class MelvovoPhyHopCfg : MelvovoBaseMessage
    {
        #region attributes from MelvovoPhyHopCfgFrame

        /// <summary>
        /// [Key] Date in raw format
        /// </summary>
        public uint Date
        {
            // Casts Frame on every read. A frame of another type throws InvalidCastException.
            get { return ((PhyHopCfgFrame)Frame).Date; }
        }

        /// <summary>
        /// [Key] Group Hopping enabled
        /// </summary>
        [DisplayName("Group Hopping")]
        [TextDecodeCustomPropertyFormatter(typeof(HoppingEnabledFormatter))]
        public uint GroupHoppingEnabled
        {
            // Returns the raw uint, and HoppingEnabledFormatter decides how the text decoder shows
            // it. SequenceHoppingEnabled uses the same formatter, so changing that formatter
            // affects both properties.
            get { return ((PhyHopCfgFrame)Frame).GroupHoppingEnabled; }
        }

        /// <summary>
        /// [Key] DMRS Hopping Group
        /// </summary>
        [DisplayName("DMRS Hopping Group")]
        public uint DmrsHopGroup
        {
            get { return ((PhyHopCfgFrame)Frame).DmrsHopGroup; }
        }

        /// <summary>
        /// [Key] Sequence Hopping enabled
        /// </summary>
        [DisplayName("Sequence Hopping")]
        [TextDecodeCustomPropertyFormatter(typeof(HoppingEnabledFormatter))]
        public uint SequenceHoppingEnabled
        {
            get { return ((PhyHopCfgFrame)Frame).SequenceHoppingEnabled; }
        }

        /// <summary>
        /// [Key] Hopping Mode
        /// </summary>
        [DisplayName("Hopping Mode")]
        [TextDecodeCustomPropertyFormatter(typeof(HoppingModeFormatter))]
        public int HoppingMode
        {
            // A signed int, unlike the uint fields around it, and formatted by
            // HoppingModeFormatter rather than HoppingEnabledFormatter.
            get { return ((PhyHopCfgFrame)Frame).HoppingMode; }
        }

        /// <summary>
        /// [Key] Number of inter-subframe Hopping sub-bands
        /// </summary>
        public uint Nsb
        {
            // Has no DisplayName attribute, so component-model tools fall back to the property
            // name Nsb.
            get { return ((PhyHopCfgFrame)Frame).Nsb; }
        }

        /// <summary>
        /// [Key] PUSCH Hopping Offset
        /// </summary>
        [DisplayName("PUSCH Hopping Offset")]
        public uint PuschHoppingOffset
        {
            get { return ((PhyHopCfgFrame)Frame).PuschHoppingOffset; }
        }
        #endregion

        #region Protected Members
        static protected Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Converts the raw frame first so that the getters' casts to PhyHopCfgFrame match the
            // object given to the base.
            return new MelvovoPhyHopCfg(identity, ObjectFrame.CreateFrame<PhyHopCfgFrame>((ObjectFrame)frame));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Because this is protected, instances come from CreateMessage or a subclass. A frame that
        /// is not an ObjectFrame fails the cast here.
        /// </summary>
        protected MelvovoPhyHopCfg(MessageIdentity identity, Frame frame)
            : base(identity, (ObjectFrame)frame) { }
        #endregion
    }
}
