#region using

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    /// <summary>
    /// Implementation of the TVP Set Authentication message - Req.
    /// </summary>
    [System.Serializable]
    public class TvpCommandSetAuthenticationReq : TvpCommandAuthenticationReq
    {
        private ByteArrayField m_ar2;

        #region Constructors

        /// <summary>
        /// Constructor for the class with parameters.
        /// </summary>
        /// <param name="authenticationType">The authentication type.</param>
        /// <param name="functionGroup">The function group.</param>
        /// <param name="ar2">The random value AR2.</param>
        public TvpCommandSetAuthenticationReq(AuthenticationType authenticationType, FunctionGroup functionGroup, byte[] ar2)
            : base(TvpCommand.SetAuthentication, authenticationType, functionGroup, 0x10)
        {
            this.m_ar2 = new ByteArrayField(0x10, this);

            this.AR2 = ar2;
        }

        /// <summary>
        /// Constructor for the class from a data frame type object.
        /// </summary>
        /// <param name="frame">The frame to construct from.</param>
        public TvpCommandSetAuthenticationReq(NORRIRA.Core.Data frame)
            : base(frame)
        {
            this.m_ar2 = new ByteArrayField(0x10, this);
        }

        /// <summary>
        /// Constructor for the class from a byte array and size.
        /// </summary>
        /// <param name="frame">The byte array to construct from.</param>
        /// <param name="size">The size.</param>
        public TvpCommandSetAuthenticationReq(byte[] frame, int size)
            : base(frame, size)
        {   
            this.m_ar2 = new ByteArrayField(0x10, this);
        }

        #endregion
        
        #region Properties

        /// <summary>
        /// Gets or sets the random value AR2.
        /// </summary>
        public byte[] AR2
        {
            get
            {
                return this.m_ar2.Value;
            }

            private set
            {
                if (value.Length <= this.m_ar2.Value.Length)
                {
                    this.m_ar2.Value = value;
                } // End of if.
            } // End of set.
        } // End of AR2.

        #endregion
    } // End of public class TvpCommandSetAuthenticationReq
} // End of namespace ...
