/*
 * Builds or reads a PKI activate-session command whose payload is a fixed 50-byte session name.
 * The string constructor sizes the base payload at 50 bytes and writes the name through the
 * private setter. The other two constructors only attach the same field to an existing frame.
 */
using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames.CommandReq
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    [Serializable]
    public class TvpPkiCmdActivateSession : TvpCommandReq 
    {
        private ByteArrayField m_sessionName;

        public TvpPkiCmdActivateSession(Data frame): base(frame)
        {
            m_sessionName = new ByteArrayField(50, this);
            return;
        }

        public TvpPkiCmdActivateSession(byte[] frame, int size): base(frame, size)
        {
            m_sessionName = new ByteArrayField(50, this);
            return;
        }

        public TvpPkiCmdActivateSession(string sessionName
            ) : base(TvpCommandReqId.PKIActivateSession, 50)
        {
            m_sessionName = new ByteArrayField(50, this);
            SessionName = sessionName;
            return;
        }
        
        public string SessionName
        {
            get
            {
                ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
                string sessionText = ascii.GetString(m_sessionName.Value);
                // The name is stored zero-padded to 50 bytes, so trailing NUL bytes are cut here;
                // "abc" is stored as 3 bytes plus 47 zeros and reads back as "abc".
                return sessionText.TrimEnd('\0');
            }

            private set
            {
                // A name longer than 50 characters throws ArgumentOutOfRangeException. A shorter
                // one is encoded as ASCII into a zeroed 50-byte buffer, where ASCIIEncoding writes
                // '?' for any non-ASCII character.
                if (value.Length <= 50)
                {
                    m_sessionName.Reset();
                    ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
                    byte[] sessionName = new byte[50];
                    ascii.GetBytes(value, 0, value.Length, sessionName, 0);
                    m_sessionName.Value = sessionName;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("SessionName.sessionName");
                }

                return;
            }
        }
    }
}
