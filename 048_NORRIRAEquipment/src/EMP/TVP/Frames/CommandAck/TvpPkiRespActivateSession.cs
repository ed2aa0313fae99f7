/*
 * Reads the acknowledgement to a PKI activate-session command, exposing the session handle, result
 * status, authentication flag and challenge. Both constructors create the field readers in the
 * same order, the order the values follow each other in the frame after the base header. The
 * challenge length is read before the challenge field is created, because it sets that field's
 * size.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames.CommandAck
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    [Serializable]
    [CLSCompliant(false)]
    public class TvpPkiRespActivateSession : TvpCommandAck
    {
        private UIntField m_sessionHandle;
        private UShortField m_result;
        private ByteField m_authRequired;
        private UShortField m_challengeLength;
        private ByteArrayField m_challenge;

        public TvpPkiRespActivateSession(Data frame): base(frame)
        {
            m_sessionHandle = new UIntField(this);
            m_result = new UShortField(this);
            // An error result is only traced. Parsing goes on, so the authentication and challenge
            // fields are still created from the bytes that follow.
            if (Result == FunctionReturnStatus.Error)
            {
                Tracer.Write(TraceCategory.FrameParser, TraceEventType.Error, "Response got a TVPErrorIndication");
            }

            m_authRequired = new ByteField(this);
            m_challengeLength = new UShortField(this);
            // ChallengeLength reads the field created on the line above, so the challenge field
            // takes whatever length the received frame carries.
            m_challenge = new ByteArrayField(ChallengeLength, this);
            return;
        }

        /// <summary>
        /// Same field sequence as the constructor above, applied to a raw buffer of the given size.
        /// </summary>
        public TvpPkiRespActivateSession(byte[] frame, int size): base(frame, size)
        {
            m_sessionHandle = new UIntField(this);
            m_result = new UShortField(this);
            if (Result == FunctionReturnStatus.Error)
            {
                Tracer.Write(TraceCategory.FrameParser, TraceEventType.Error, "Response got a TVPErrorIndication");
            }

            m_authRequired = new ByteField(this);
            m_challengeLength = new UShortField(this);
            m_challenge = new ByteArrayField(ChallengeLength, this);
            return;
        }

        public UInt32 SessionHandle
        {
            get
            {
                return m_sessionHandle.Value;
            }
        }

        public FunctionReturnStatus Result
        {
            get
            {
                return (FunctionReturnStatus)m_result.Value;
            }
        }

        public bool AuthenticationRequired
        {
            get
            {
                // Only the byte value 1 means authentication is required; 0 and every other value
                // read as false.
                if (m_authRequired.Value == 0x01)
                {
                    return true;
                }

                return false;
            }
        }
        
        public ushort ChallengeLength
        {
            get
            {
                return m_challengeLength.Value;
            }
        }

        public byte[] Challenge
        {
            get
            {
                return m_challenge.Value;
            }
        }
    }
}
