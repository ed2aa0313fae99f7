using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;


namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck 
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Set Probe Mode TVP packet.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandSetProbeModeAck : TvpCommandAck
    {
        private UShortField m_probeId;
        private UShortField m_result;

        #region Constructors

        public TvpCommandSetProbeModeAck(Data frame)
            : base(frame)
        {
            this.m_probeId = new UShortField(this);
            this.m_result = new UShortField(this);
        } // End of public TvpCommandSetProbeModeAck(Data frame)

        public TvpCommandSetProbeModeAck(byte[] frame, int size)
            : base(frame, size)
        {
            this.m_probeId = new UShortField(this);
            this.m_result = new UShortField(this);
        } // End of public TvpCommandSetProbeModeAck(byte[] frame, int size)

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the probe id.
        /// </summary>
        public UInt16 ProbeId
        {
            get
            {
                return this.m_probeId.Value;
            } // End of get
        } // End of public UInt16 ProbeId

        /// <summary>
        /// Gets the FunctionReturnStatus.
        /// </summary>
        public FunctionReturnStatus Result
        {
            get
            {
                return (FunctionReturnStatus)this.m_result.Value;
            } // End of get
        } // End of public TvpCommandSetProbeModeAck Result

        #endregion Properties
        
    } // End of class TvpCommandSetProbeModeAck : TvpCommandAck
} // End of namespace
