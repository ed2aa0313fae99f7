/*
 * Wraps a decoded frame as a read-only message. The static CreateMessage turns the incoming
 * ObjectFrame into a PhyCqiAperiodicCW1Frame and passes it to the protected constructor. Each
 * property then reads its field straight from that frame on every access, and nothing is cached on
 * the message.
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
    /// Represents a message of type MelvovoPhyCqiAperiodicCW1 [44815]
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [Message((MessageIdentity)44815)]
    [DisplayName("PHY CQI Aperiodic CW1")]
    public class MelvovoPhyCqiAperiodicCW1 : MelvovoBaseMessage
    {
        #region attributes from MelvovoPhyCqiAperiodicCW1Frame

        /// <summary>
        /// [Key] Date in raw format
        /// </summary>
        public uint Date
        {
            // Casts Frame again on every read. If the base holds a frame of any other type, this
            // throws InvalidCastException instead of returning a default.
            get { return ((PhyCqiAperiodicCW1Frame)Frame).Date; }
        }

        /// <summary>
        /// [Key] Wideband CQI
        /// </summary>
        [DisplayName("Wideband CQI CW1")]
        public uint WidebandCqiCW1
        {
            get { return ((PhyCqiAperiodicCW1Frame)Frame).WidebandCqiCW1; }
        }

        /// <summary>
        /// [Key] Subbands CQI
        /// </summary>
        [DisplayName("Subbands CQI CW1")]
        public uint SubbandsCqiCW1
        {
            get { return ((PhyCqiAperiodicCW1Frame)Frame).SubbandsCqiCW1; }
        }
        #endregion

        #region Protected Members
        static protected Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The base constructor receives the typed frame, not the raw one, and the getters'
            // casts depend on that.
            return new MelvovoPhyCqiAperiodicCW1(identity, ObjectFrame.CreateFrame<PhyCqiAperiodicCW1Frame>((ObjectFrame)frame));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Because this is protected, instances come from CreateMessage or a subclass. A frame that
        /// is not an ObjectFrame fails the cast here.
        /// </summary>
        protected MelvovoPhyCqiAperiodicCW1(MessageIdentity identity, Frame frame)
            : base(identity, (ObjectFrame)frame)
        {
        }
        #endregion
    }
}
