using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    /// <summary> 
    /// Represents the frame structure 'TVP_COMMAND_REQ'.
    /// </summary> 
    [Serializable]
    public class TvpCommandReq : TvpIoProtocol
    {
        // Written from its callers (the requests are built with their id and the size of what follows it and the sequence
        // number, e.g. the PKI session activation's 50 bytes).
        protected TvpCommandReq(TvpCommandReqId commandReqId, int payloadSize)
            : base(TvpIoProtocolDataId.CommandReq, 2 + payloadSize)
        {
            m_commandReqId = new ByteField(this);
            m_seqNo = new ByteField(this);
            CommandReqId = commandReqId;
        }

        /// <summary>
        /// These fields come after the header in this order: request id, then sequence number.
        /// </summary>
        private ByteField m_commandReqId;
        private ByteField m_seqNo;

        /// <summary>
        /// The constructors are protected, so only derived request types such as the timestamp
        /// query can be created.
        /// </summary>
        protected TvpCommandReq(Core.Data frame)
            : base(frame)
        {
            m_commandReqId = new ByteField(this);
            m_seqNo = new ByteField(this);
        }

        protected TvpCommandReq(byte[] frame, int size)
            : base(frame, size)
        {
            m_commandReqId = new ByteField(this);
            m_seqNo = new ByteField(this);
        }

        public TvpCommandReqId CommandReqId
        {
            get
            {
                return (TvpCommandReqId)m_commandReqId.Value;
            }
            private set
            {
                m_commandReqId.Value = (byte)value;
            }
        }

        /// <summary>
        /// The caller assigns the sequence number on each request; this class never sets it itself.
        /// </summary>
        public byte SeqNo
        {
            get
            {
                return m_seqNo.Value;
            }
            set
            {
                m_seqNo.Value = value;
            }
        }
    }
}
