/*
 * Presents a decoded serving-cell measurement as a message registered under identity 44811. It
 * keeps the shape of the neighbour-cell result but adds a synchronisation field and has no
 * downlink timing. CreateMessage turns the incoming frame into an RrcServingCellMeasResultFrame
 * through ObjectFrame.CreateFrame and hands it to the constructor, which passes it to the base
 * class. Each property then casts Frame back and returns one field without conversion.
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
    [Message((MessageIdentity)44811)]
    [DisplayName("RRC Serving Cell Measurement Result")]
    public class MelvovoRrcServingCellMeasResult : MelvovoBaseMessage
    {
        #region Public properties

        public uint Date
        {
            // A Frame of any other type makes the as cast yield null, and every getter here then
            // throws a NullReferenceException.
            get { return (Frame as RrcServingCellMeasResultFrame).Date; }
        }

        /// <summary>
        /// The value is returned unscaled; the attribute only names the formatter used when the
        /// property is rendered as text.
        /// </summary>
        [DisplayName("Frequency (MHz)")]
        [TextDecodeCustomPropertyFormatter(typeof(KilohertzToMegahertzFormatter))]
        public uint Freq
        {
            get { return (Frame as RrcServingCellMeasResultFrame).Freq; }
        }

        [DisplayName("PCI")]
        public uint Pci
        {
            get { return (Frame as RrcServingCellMeasResultFrame).Pci; }
        }

        [DisplayName("Synchronisation")]
        public uint Sync
        {
            // Sync is returned as a raw unsigned number; nothing here interprets its values.
            get { return (Frame as RrcServingCellMeasResultFrame).Sync; }
        }

        [DisplayName("RSSI (dBm)")]
        public float Rssi
        {
            get { return (Frame as RrcServingCellMeasResultFrame).Rssi; }
        }

        [DisplayName("RSRP (dBm)")]
        public float Rsrp
        {
            get { return (Frame as RrcServingCellMeasResultFrame).Rsrp; }
        }

        [DisplayName("RSRQ (dB)")]
        public float Rsrq
        {
            get { return (Frame as RrcServingCellMeasResultFrame).Rsrq; }
        }

        [DisplayName("Bandwidth")]
        public int Bw
        {
            get { return (Frame as RrcServingCellMeasResultFrame).Bw; }
        }
        #endregion

        #region Construction

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The frame is converted once here so that the getters only need to cast.
            return new MelvovoRrcServingCellMeasResult(identity, ObjectFrame.CreateFrame<RrcServingCellMeasResultFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// The constructor stores nothing itself; a non-ObjectFrame argument reaches the base as
        /// null.
        /// </summary>
        protected MelvovoRrcServingCellMeasResult(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
        #endregion
    }
}
