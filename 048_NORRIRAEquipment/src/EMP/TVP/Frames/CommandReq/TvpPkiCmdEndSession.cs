using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames.CommandReq
{
    [Serializable]
    [CLSCompliant(false)]
    public class TvpPkiCmdEndSession : TvpCommandReq 
    {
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
