using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// IeTxConfigParamItem IE.
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTxConfigParamItem
    {
        /// <summary>
        /// The RLC Operation mode value
        /// </summary>
        private RlcMode m_mode;
        /// <summary>
        /// Radio Bearer ID
        /// </summary>
        private byte m_rbId;
        /// <summary>
        /// Logical Channel ID
        /// </summary>
        private byte m_lcId;
        /// <summary>
        /// Number of RLC PDUs/Byte after which status PDU is sent
        /// </summary>
        private ushort m_pollPdu;
        /// <summary>
        /// The number of RLC SDU bytes after which a polling bit is sent in a RLC PDU
        /// </summary>
        private ushort m_pollByte;
        /// <summary>
        /// The time interval in ms between the sending of Polling bit
        /// </summary>
        private ushort m_tmrPoll;
        /// <summary>
        /// The number of retransmission threshold
        /// </summary>
        private ushort m_maxRetx;
        /// <summary>
        /// SN Field Size for AM and UM Mode
        /// </summary>
        private byte m_snSize;

        /// <summary>
        /// Gets/Sets Mode 
        /// </summary>
        /// <remarks>
        /// The RLC operation mode value
        /// </remarks>
        public RlcMode Mode
        {
            get
            {
                return m_mode;
            }
            internal set
            {
                m_mode = value;
            }
        }

        /// <summary>
        /// Gets/Sets RbId 
        /// </summary>
        /// <remarks>
        /// Radio Bearer ID
        /// </remarks>
        public byte RbId
        {
            get
            {
                return m_rbId;
            }
            internal set
            {
                m_rbId = value;
            }
        }

        /// <summary>
        /// Gets/Sets LcId 
        /// </summary>
        /// <remarks>
        /// Logical Channel ID
        /// </remarks>
        public byte LcId
        {
            get
            {
                return m_lcId;
            }
            internal set
            {
                m_lcId = value;
            }
        }

        /// <summary>
        /// Gets/Sets PollPdu 
        /// </summary>
        /// <remarks>
        /// Number of RLC PDUs/Byte after which status PDU is sent
        /// </remarks>
        public ushort PollPdu
        {
            get
            {
                return m_pollPdu;
            }
            internal set
            {
                m_pollPdu = value;
            }
        }

        /// <summary>
        /// Gets/Sets PollByte 
        /// </summary>
        /// <remarks>
        /// The number of RLC SDU bytes after which a polling bit is sent in a RLC PDU
        /// </remarks>
        public ushort PollByte
        {
            get
            {
                return m_pollByte;
            }
            internal set
            {
                m_pollByte = value;
            }
        }

        /// <summary>
        /// Gets/Sets TmrPoll 
        /// </summary>
        /// <remarks>
        /// The time interval in ms between the sending of Polling bit
        /// </remarks>
        public ushort TmrPoll
        {
            get
            {
                return m_tmrPoll;
            }
            internal set
            {
                m_tmrPoll = value;
            }
        }

        /// <summary>
        /// Gets/Sets MaxRetx 
        /// </summary>
        /// <remarks>
        /// The number of retransmission threshold
        /// </remarks>
        public ushort MaxRetx
        {
            get
            {
                return m_maxRetx;
            }
            internal set
            {
                m_maxRetx = value;
            }
        }

        /// <summary>
        /// Gets/Sets SnSize 
        /// </summary>
        /// <remarks>
        /// SN Field Size for AM and UM Mode
        /// </remarks>
        public byte SnSize
        {
            get
            {
                return m_snSize;
            }
            internal set
            {
                m_snSize = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int f = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            Mode = (RlcMode)f;
            cursor.Move(24);

            RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (RbId > 36)
            {
                context.AddRangeFaultWarning("Radio Bearer ID value is not as expected value", RbId, " While parsing, at field Rb ID position from ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            LcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (LcId > 33)
            {
                context.AddRangeFaultWarning("Logical Channel ID value is not as expected value", LcId, " While parsing, at field LC ID position from ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            PollPdu = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PollByte = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TmrPoll = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            MaxRetx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SnSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);
        }
    }
}
