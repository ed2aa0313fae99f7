/*
 * Reads the acknowledgement to a PKI end-session command. After the base header, the frame carries
 * one 16-bit result, read back as a FunctionReturnStatus. The Data and raw-buffer constructors
 * each create just that field.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.Frames.CommandAck
{
    // NORRIRA.Equipment.Data (a namespace of 345) would hide NORRIRA.Core.Data here.
    using Data = NORRIRA.Core.Data;
    [Serializable]
    public class TvpPkiRespEndSession : TvpCommandAck
    {
        private UShortField m_result;

        public TvpPkiRespEndSession(Data frame): base(frame)
        {
            m_result = new UShortField(this);
            return;
        }

        public TvpPkiRespEndSession(byte[] frame, int size): base(frame, size)
        {
            m_result = new UShortField(this);
            return;
        }

        public FunctionReturnStatus Result
        {
            get
            {
                return (FunctionReturnStatus)m_result.Value;
            }
        }
    }
}
