#region using

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck
{
    /// <summary>
    /// Implementation of the TVP Set TVP Packing message - Ack.
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(false)]
    public class TvpCommandSetTvpPackingAck : TvpCommandAck
    {
        private UShortField m_result;

        #region Constructors

        /// <summary>
        /// Constructor for the class from a data frame type object.
        /// </summary>
        /// <param name="frame">The frame to construct from.</param>
        public TvpCommandSetTvpPackingAck(NORRIRA.Core.Data frame)
            : base(frame)
        {
            this.m_result = new UShortField(this);
        }

        /// <summary>
        /// Constructor for the class from a byte array and size.
        /// </summary>
        /// <param name="frame">The byte array to construct from.</param>
        /// <param name="size">The size.</param>
        public TvpCommandSetTvpPackingAck(byte[] frame, int size)
            : base(frame, size)
        {   
            this.m_result = new UShortField(this);
        }

        #endregion

        #region Properties

        public PackagingReturnStatus Result
        {
            get 
            { 
                return (PackagingReturnStatus)this.m_result.Value; 
            }
        }

        #endregion
	}
}
