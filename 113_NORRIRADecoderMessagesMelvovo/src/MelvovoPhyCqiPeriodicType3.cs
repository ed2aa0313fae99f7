/*
 * Presents a decoded PhyCqiPeriodicType3Frame as a message. CreateMessage converts the incoming
 * ObjectFrame to that type and builds the message around it, and each property reads the frame on
 * every access. RankIndicator is the only property that can also be written, and the write goes
 * into the frame itself.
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
    /// Represents a message of type MelvovoPhyCqiPeriodicType3 [44813]
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [Message((MessageIdentity)44813)]
    [DisplayName("PHY CQI Periodic Type 3")]
    public partial class MelvovoPhyCqiPeriodicType3 : MelvovoBaseMessage
    {
        #region attributes from MelvovoPhyCqiPeriodicType3Frame

        /// <summary>
        /// [Key] Date in raw format
        /// </summary>
        public uint Date
        {
            get { return ((PhyCqiPeriodicType3Frame)Frame).Date; }
        }

        /// <summary>
        /// [Key] Rank indication
        /// </summary>
        [DisplayName("Rank Indicator")]
        public uint RankIndicator
        {
            get { return ((PhyCqiPeriodicType3Frame)Frame).RankIndicator; }
            // Stores into the frame rather than into a field on the message, so the next read of
            // RankIndicator returns the new value. The setter is internal, so only code in this
            // assembly can change it.
            internal set { ((PhyCqiPeriodicType3Frame)Frame).RankIndicator = value; }
        }

        /// <summary>
        /// [Key] Periodicity M_RI
        /// </summary>
        [DisplayName("Periodicity M_RI")]
        public uint Period
        {
            get { return ((PhyCqiPeriodicType3Frame)Frame).Period; }
        }
        #endregion

        #region Protected Members
        static protected Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Converts the frame before construction so that the getters' casts to
            // PhyCqiPeriodicType3Frame match.
            return new MelvovoPhyCqiPeriodicType3(identity, ObjectFrame.CreateFrame<PhyCqiPeriodicType3Frame>((ObjectFrame)frame));
        }
        #endregion
    }
}
