/*
 * Builds or reads a PKI authenticate-session command carrying a 32-bit session handle, a 16-bit
 * signature length and the signature bytes, in that order after the base header. The building
 * constructor sizes the payload as 4 + 2 + the signature length, so a 64-byte signature gives a
 * 70-byte payload, then writes all three values. The two parsing constructors read the length
 * field first and use it to size the signature field.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames.CommandReq
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    [Serializable]
    [CLSCompliant(false)]
    public class TvpPkiCmdAuthenticateSession : TvpCommandReq 
    {
        // Written from its caller (the authentication action answers the session's challenge with its signature).
        public TvpPkiCmdAuthenticateSession(UInt32 sessionHandle, byte[] challengeSignature)
            : base(TvpCommandReqId.PKIAuthentication, 4 + 2 + challengeSignature.Length)
        {
            m_sessionHandle = new UIntField(this);
            m_challengeSignatureLength = new UShortField(this);
            // The signature field is sized from the given array; the base call above already reads
            // its Length, so challengeSignature cannot be null.
            m_challengeSignature = new ByteArrayField(challengeSignature.Length, this);
            m_sessionHandle.Value = sessionHandle;
            // The cast to ushort keeps only the low 16 bits, so the length field matches the array
            // only for signatures of up to 65535 bytes.
            m_challengeSignatureLength.Value = (ushort)challengeSignature.Length;
            m_challengeSignature.Value = challengeSignature;
        }

        private UIntField m_sessionHandle;
        private UShortField m_challengeSignatureLength;
        private ByteArrayField m_challengeSignature;

        public TvpPkiCmdAuthenticateSession(Data frame): base(frame)
        {
            m_sessionHandle = new UIntField(this);
            m_challengeSignatureLength = new UShortField(this);
            // ChallengeSignatureLength reads the field created on the line above, so the signature
            // field's size comes from the received frame.
            m_challengeSignature = new ByteArrayField(ChallengeSignatureLength, this);
            return;
        }

        public TvpPkiCmdAuthenticateSession(byte[] frame, int size): base(frame, size)
        {
            m_sessionHandle = new UIntField(this);
            m_challengeSignatureLength = new UShortField(this);
            m_challengeSignature = new ByteArrayField(ChallengeSignatureLength, this);
            return;
        }

        public UInt32 SessionHandle
        {
            get
            {
                return m_sessionHandle.Value;
            }

            private set
            {
                m_sessionHandle.Value = value;
                return;
            }
        }

        public int ChallengeSignatureLength
        {
            get
            {
                return (int)m_challengeSignatureLength.Value;
            }

            private set
            {
                m_challengeSignatureLength.Value = (ushort)value;
                return;
            }
        }

        public byte[] ChallengeSignature
        {
            get
            {
                return m_challengeSignature.Value;
            }

            private set
            {
                m_challengeSignature.Value = value;
                return;
            }
        }

    }
}
