#region using

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck
{
    /// <summary>
    /// Implementation of the TVP Set Authentication Key message - Ack.
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(false)]
    public class TvpCommandSetAuthenticationAck : TvpCommandAuthenticationAck
    {
        private ByteField m_activateResult;

        #region Constructors

        /// <summary>
        /// Constructor for the class from a data frame type object.
        /// </summary>
        /// <param name="frame">The frame to construct from.</param>
        public TvpCommandSetAuthenticationAck(NORRIRA.Core.Data frame)
            : base(frame)
        {   
            this.m_activateResult = new ByteField(this);
        }

        /// <summary>
        /// Constructor for the class from a byte array and size.
        /// </summary>
        /// <param name="frame">The byte array to construct from.</param>
        /// <param name="size">The size.</param>
        public TvpCommandSetAuthenticationAck(byte[] frame, int size)
            : base(frame, size)
        {
            this.m_activateResult = new ByteField(this);
        }

        #endregion

        #region Properties

        public byte ActivateResult
        {
            get
            {
                return this.m_activateResult.Value;
            }
        }

        #endregion
    }
}
