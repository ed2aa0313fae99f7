/*
 * Builds or reads a PKI end-session command whose only payload is the 32-bit handle of the session
 * to end. The building constructor asks the base for a 4-byte payload, the size of that one handle
 * field, and writes the handle. The two parsing constructors attach the same field to an existing
 * frame, so SessionHandle reads it back.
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
    public class TvpPkiCmdEndSession : TvpCommandReq 
    {
        // Written from its caller (the end session action ends the PKI session of this handle).
        public TvpPkiCmdEndSession(UInt32 sessionHandle) : base(TvpCommandReqId.PKIEndSession, 4)
        {
            m_sessionHandle = new UIntField(this);
            m_sessionHandle.Value = sessionHandle;
        }

        private UIntField m_sessionHandle;

        public TvpPkiCmdEndSession(Data frame): base(frame)
        {
            m_sessionHandle = new UIntField(this);
            return;
        }

        public TvpPkiCmdEndSession(byte[] frame, int size): base(frame, size)
        {
            m_sessionHandle = new UIntField(this);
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

    }
}
