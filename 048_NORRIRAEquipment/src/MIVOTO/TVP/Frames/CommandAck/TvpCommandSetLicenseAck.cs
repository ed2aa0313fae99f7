#region using

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck
{
    /// <summary>
    /// Implementation of the TVP Set License Key message - Ack.
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(false)]
    public class TvpCommandSetLicenseAck : TvpCommandLicenseAck
    {
        private ByteField m_addResult;

        #region Constructors

        /// <summary>
        /// Constructor for the class from a data frame type object.
        /// </summary>
        /// <param name="frame">The frame to construct from.</param>
        public TvpCommandSetLicenseAck(NORRIRA.Core.Data frame)
            : base(frame)
        {
            this.m_addResult = new ByteField(this);
        }

        /// <summary>
        /// Constructor for the class from a byte array and size.
        /// </summary>
        /// <param name="frame">The byte array to construct from.</param>
        /// <param name="size">The size.</param>
        public TvpCommandSetLicenseAck(byte[] frame, int size)
            : base(frame, size)
        {   
            this.m_addResult = new ByteField(this);
        }

        #endregion

        #region Properties

        public byte NumberOfActivatedFunctionGroups
        {
            get
            {
                return this.m_addResult.Value;
            }
        }

        #endregion
    }
}
