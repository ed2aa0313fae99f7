/*
 * Builds or reads the get-timestamp command request, whose only field after the command id and
 * sequence number is one reserved byte. The parameterless constructor makes a new request with
 * that byte set to zero, while the other two wrap existing bytes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    /// <summary> 
    /// Represents the frame structure 'TVP_COMMAND_GET_TIMESTAMP_REQ'.
    /// </summary> 
    [Serializable]
    public partial class TvpCommandGetTimestampReq : TvpCommandReq
    {
        // Written from its caller (the parameterless constructor): the request with its reserved byte.
        public TvpCommandGetTimestampReq(byte reserved)
            : base(TvpCommandReqId.GetTimestamp, 1)
        {
            // Created after the base constructor has made the id and sequence fields. The payload
            // size of 1 given to the base leaves room for this byte, making 3 bytes after the
            // header.
            m_reserved = new ByteField(this);
            m_reserved.Value = reserved;
        }

        private ByteField m_reserved;

        public TvpCommandGetTimestampReq()
            : this((byte)0)
        {
        }

        public TvpCommandGetTimestampReq(Core.Data frame) : base(frame)
        {
            m_reserved = new ByteField(this);
        }

        public TvpCommandGetTimestampReq(byte[] frame, int size) : base(frame, size)
        {
            m_reserved = new ByteField(this);
        }

        public byte Reserved
        {
            get
            {
                return m_reserved.Value;
            }
            private set
            {
                m_reserved.Value = value;
            }
        }
    }
}
