using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Set Probe Mode TVP packet.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandSetProbeModeReq : TvpCommandReq
    {
        // Written from its caller (the TvpProbeId constructor): the probe's number and its mode.
        public TvpCommandSetProbeModeReq(UInt16 probeId, TvpProbeMode probeMode)
            : base(TvpCommandReqId.SetProbeMode, 3)
        {
            this.m_probeId = new UShortField(this);
            this.m_probeMode = new ByteField(this);
            ProbeId = probeId;
            ProbeMode = probeMode;
        }

        private UShortField m_probeId;
        private ByteField m_probeMode;

        #region Constructors

        public TvpCommandSetProbeModeReq(TvpProbeId probeId, TvpProbeMode probeMode)
            : this((ushort)probeId, probeMode)
        {
        } // End of public TvpCommandSetProbeModeReq(TvpProbeId probeId, TvpProbeMode probeMode)

        public TvpCommandSetProbeModeReq(Data frame)
            : base(frame)
        {
            this.m_probeId = new UShortField(this);
            this.m_probeMode = new ByteField(this);
        } // End of public TvpCommandSetProbeModeReq(Data frame)

        public TvpCommandSetProbeModeReq(byte[] frame, int size)
            : base(frame, size)
        {
            this.m_probeId = new UShortField(this);
            this.m_probeMode = new ByteField(this);
        } // End of public TvpCommandSetProbeModeReq(byte[] frame, int size)

        #endregion Constructors

        #region Properties

        public TvpProbeMode ProbeMode
        {
            get
            {
                return (TvpProbeMode)this.m_probeMode.Value;
            } // End of get
            private set
            {
                this.m_probeMode.Value = (byte)value;
            } // End of set
        } // End of public TvpProbeMode ProbeMode

        /// <summary>
        /// Gets or sets the probe id.
        /// </summary>
        public UInt16 ProbeId
        {
            get
            {
                return this.m_probeId.Value;
            } // End of get
            private set
            {
                this.m_probeId.Value = value;
            } // End of set
        } // End of public UInt16 ProbeId

        #endregion Properties

    } // End of class TvpCommandSetProbeModeReq : TvpCommandReq
} // End of namespace
