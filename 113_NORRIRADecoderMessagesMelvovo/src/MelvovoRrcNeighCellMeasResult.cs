/*
 * Exposes a decoded neighbour-cell measurement (frequency, PCI, signal levels, downlink timing,
 * bandwidth) as a message under identity 44810. CreateMessage converts the incoming frame into an
 * RrcNeighCellMeasResultFrame with ObjectFrame.CreateFrame and passes it to the constructor, which
 * forwards it to MelvovoBaseMessage. Each getter casts Frame back to that type and returns one
 * field unchanged. The properties carry no cell identity beyond Pci and Freq.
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
using NORRIRA.Equipment.Frames.Melvovo.Items;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable()]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [Message((MessageIdentity)44810)]
    [DisplayName("RRC Neighbor Cell Measurement Result")]
    public class MelvovoRrcNeighCellMeasResult : MelvovoBaseMessage
    {
        #region Public properties

        public uint Date
        {
            // The as cast returns null for a Frame of any other type, and every getter then throws
            // a NullReferenceException.
            get { return (Frame as RrcNeighCellMeasResultFrame).Date; }
        }

        /// <summary>
        /// The getter returns the stored integer unchanged; any unit change for display is left to
        /// the formatter type named in the attribute.
        /// </summary>
        [DisplayName("Frequency (MHz)")]
        [TextDecodeCustomPropertyFormatter(typeof(KilohertzToMegahertzFormatter))]
        public uint Freq
        {
            get { return (Frame as RrcNeighCellMeasResultFrame).Freq; }
        }

        [DisplayName("PCI")]
        public uint Pci
        {
            get { return (Frame as RrcNeighCellMeasResultFrame).Pci; }
        }

        [DisplayName("RSSI (dBm)")]
        public float Rssi
        {
            // The signal levels are floats returned as stored, with no rounding or clamping.
            get { return (Frame as RrcNeighCellMeasResultFrame).Rssi; }
        }

        [DisplayName("RSRP (dBm)")]
        public float Rsrp
        {
            get { return (Frame as RrcNeighCellMeasResultFrame).Rsrp; }
        }

        [DisplayName("RSRQ (dB)")]
        public float Rsrq
        {
            get { return (Frame as RrcNeighCellMeasResultFrame).Rsrq; }
        }

        [DisplayName("DL Timing")]
        public uint DlTiming
        {
            get { return (Frame as RrcNeighCellMeasResultFrame).DlTiming; }
        }

        [DisplayName("Bandwidth")]
        public int Bw
        {
            // Bandwidth is a signed int here, unlike the unsigned Freq and Pci.
            get { return (Frame as RrcNeighCellMeasResultFrame).Bw; }
        }

        #endregion

        #region Construction

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The conversion into the typed frame happens only here, before construction.
            return new MelvovoRrcNeighCellMeasResult(identity, ObjectFrame.CreateFrame<RrcNeighCellMeasResultFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// A frame that is not an ObjectFrame reaches the base as null.
        /// </summary>
        protected MelvovoRrcNeighCellMeasResult(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }

        #endregion
    }
}
