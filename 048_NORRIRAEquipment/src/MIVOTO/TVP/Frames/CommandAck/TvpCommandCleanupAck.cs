using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck
{
    /// <summary>
    /// Acknowledge Command to application.system.Cleanup
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandCleanupAck : TvpCommandAck
    {
        private UShortField m_result;

        /// <summary>
        /// Constructor
        /// </summary>
        public TvpCommandCleanupAck(Core.Data frame)
            : base(frame)
        {
            m_result = new UShortField(this);
        }

        /// <summary>
        /// This constructor is needed for serialization.
        /// </summary>
        public TvpCommandCleanupAck(byte[] frame, int size)
            : base(frame, size)
        {
            m_result = new UShortField(this);
        }

        /// <summary>
        /// The function call status.
        /// </summary>
        public FunctionReturnStatus Result { get { return (FunctionReturnStatus)m_result.Value; } }
    }
}
