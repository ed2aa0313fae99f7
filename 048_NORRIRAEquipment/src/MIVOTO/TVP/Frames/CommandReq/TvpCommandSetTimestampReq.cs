#region using

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    /// <summary>
    /// Implementation of the TVP Set Timestamp message - Req.
    /// </summary>
    [System.Serializable]
    public class TvpCommandSetTimestampReq : TvpCommandReq
    {
        // Written from its caller (the parameterless constructor).
        public TvpCommandSetTimestampReq(TvpTimestampFunctionTypes timeType)
            : base(TvpCommandReqId.SetTimestamp, 1)
        {
            this.m_timeType = new ByteField(this);
            TimeType = timeType;
        }

        private ByteField m_timeType;

        #region Constructors
        
        public TvpCommandSetTimestampReq()
            : this(default(TvpTimestampFunctionTypes))
        {
        }

        /// <summary>
        /// Constructor for the class from a byte array and size.
        /// </summary>
        /// <param name="frame">The byte array to construct from.</param>
        /// <param name="size">The size.</param>
        public TvpCommandSetTimestampReq(byte[] frame, int size)
            : base(frame, size)
        {   
            this.m_timeType = new ByteField(this);
        }

        #endregion

        #region Properties
        
        public TvpTimestampFunctionTypes TimeType
        {
            get { return (TvpTimestampFunctionTypes)this.m_timeType.Value; }
            private set { this.m_timeType.Value = (byte)value; }
        }

        #endregion
    } // End of class TvpCommandSetTimestampReq
} // End of namespace
