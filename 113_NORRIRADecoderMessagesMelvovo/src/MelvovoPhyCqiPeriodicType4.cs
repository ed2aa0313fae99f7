/*
 * Exposes a decoded PhyCqiPeriodicType4Frame as a read-only message. CreateMessage builds the
 * typed frame from the incoming ObjectFrame and hands it to the protected constructor, and each
 * property reads its value from that frame on every access.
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
    /// Represents a message of type MelvovoPhyCqiPeriodicType4 [44814]
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [Message((MessageIdentity)44814)]
    [DisplayName("PHY CQI Periodic Type 4")]
    public class MelvovoPhyCqiPeriodicType4 : MelvovoBaseMessage
    {
        #region attributes from MelvovoPhyCqiPeriodicType4Frame

        /// <summary>
        /// [Key] Date in raw format
        /// </summary>
        public uint Date
        {
            // Recasts Frame on each call. A frame of another type makes this throw
            // InvalidCastException.
            get { return ((PhyCqiPeriodicType4Frame)Frame).Date; }
        }

        /// <summary>
        /// [Key] Wideband CQI Index
        /// </summary>
        [DisplayName("Wideband CQI Index")]
        public uint WidebandCqi
        {
            get { return ((PhyCqiPeriodicType4Frame)Frame).WidebandCqi; }
        }

        /// <summary>
        /// [Key] Periodicity N_pd
        /// </summary>
        [DisplayName("Periodicity N_pd")]
        public uint Period
        {
            get { return ((PhyCqiPeriodicType4Frame)Frame).Period; }
        }
        #endregion

        #region Protected Members
        static protected Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The typed frame, not the raw one, reaches the base constructor, and this is what the
            // properties' casts rely on.
            return new MelvovoPhyCqiPeriodicType4(identity, ObjectFrame.CreateFrame<PhyCqiPeriodicType4Frame>((ObjectFrame)frame));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Being protected, this is reached through CreateMessage or a subclass. A frame that is
        /// not an ObjectFrame fails the cast to ObjectFrame here.
        /// </summary>
        protected MelvovoPhyCqiPeriodicType4(MessageIdentity identity, Frame frame)
            : base(identity, (ObjectFrame)frame)
        {
        }
        #endregion
    }
}
