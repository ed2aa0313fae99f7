using System;

using NORRIRA.Core;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck
{
    /// <summary>
    /// Acknowledge Command for application.system.Authentication
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandAuthenticationAck : TvpCommandAck
    {
        private UShortField m_result;
        private ByteField m_command;
        private ByteField m_authenticationType;
        private ByteField m_authLength;

        /// <summary>
        /// Constructor
        /// </summary>
        public TvpCommandAuthenticationAck(Core.Data frame)
            : base(frame)
        {
            m_result = new UShortField(this);
            m_command = new ByteField(this);
            m_authenticationType = new ByteField(this);
            m_authLength = new ByteField(this);
        }

        /// <summary>
        /// This constructor is needed for serialization.
        /// </summary>
        public TvpCommandAuthenticationAck(byte[] frame, int size)
            : base(frame, size)
        {
            m_result = new UShortField(this);
            m_command = new ByteField(this);
            m_authenticationType = new ByteField(this);
            m_authLength = new ByteField(this);
        }

        /// <summary>
        /// The function call status.
        /// </summary>
        public FunctionReturnStatus Result { get { return (FunctionReturnStatus)m_result.Value; } }


        /// <summary>
        /// Security Command identifier.
        /// </summary>
        public TvpCommand Command { get { return (TvpCommand)m_command.Value; } }

        /// <summary>
        /// The authentication type.
        /// </summary>
        public AuthenticationType AuthenticationType { get { return (AuthenticationType)m_authenticationType.Value; } }

        /// <summary>
        /// The length of function group field.
        /// </summary>
        public byte AuthLength { get { return m_authLength.Value; } }
    }
}
