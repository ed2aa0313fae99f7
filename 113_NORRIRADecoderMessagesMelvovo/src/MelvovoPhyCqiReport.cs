using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    /// <summary>
    /// Represents a message of type MelvovoPhyCqiReport [44802]
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)44802)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [DisplayName("PHY CQI Report")]
    public class MelvovoPhyCqiReport : MelvovoBaseMessage
    {
        #region attributes from MelvovoPhyCqiReportFrame

        /// <summary>
        /// [Key] Date in raw format
        /// </summary>
        public uint Date
        {
            get { return ((PhyCqiReportFrame)Frame).Date; }
        }

        /// <summary>
        /// [Key] Mode reported by UE
        /// </summary>
        public int RtpMode
        {
            // Signed, unlike the other fields of this message, so a negative mode value from the
            // frame passes through unchanged.
            get { return ((PhyCqiReportFrame)Frame).RtpMode; }
        }

        /// <summary>
        /// [Key] Periodicity of RI and PMI
        /// </summary>
        public uint Period
        {
            get { return ((PhyCqiReportFrame)Frame).Period; }
        }

        /// <summary>
        /// [Key] PMI reported for Rank 0
        /// </summary>
        public uint Rank0
        {
            get { return ((PhyCqiReportFrame)Frame).Rank0; }
        }

        /// <summary>
        /// [Key] PMI reported for Rank 1
        /// </summary>
        public uint Rank1
        {
            get { return ((PhyCqiReportFrame)Frame).Rank1; }
        }

        /// <summary>
        /// [Key] Wideband CQI
        /// </summary>
        public uint WideBand
        {
            get { return ((PhyCqiReportFrame)Frame).WideBand; }
        }

        /// <summary>
        /// [Key] Subband index
        /// </summary>
        public uint SubBandIndex
        {
            get { return ((PhyCqiReportFrame)Frame).SubBandIndex; }
        }

        /// <summary>
        /// [Key] Total subbands matching the reporting periodicity
        /// </summary>
        public uint SubBandTimesDivTotal
        {
            // Returns the frame's count as is; nothing here divides or totals it despite the name.
            get { return ((PhyCqiReportFrame)Frame).SubBandTimesDivTotal; }
        }
        #endregion

        #region Protected Members
        static protected Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // Builds the typed PhyCqiReportFrame before construction, because every getter casts
            // Frame to that type and throws if it is anything else. A frame that is not an
            // ObjectFrame throws InvalidCastException here.
            return new MelvovoPhyCqiReport(identity, ObjectFrame.CreateFrame<PhyCqiReportFrame>((ObjectFrame)frame));
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Protected, so callers go through CreateMessage and receive a message whose frame already
        /// has the right type.
        /// </summary>
        protected MelvovoPhyCqiReport(MessageIdentity identity, Frame frame)
            : base(identity, (ObjectFrame)frame) { }
        #endregion
    }
}
