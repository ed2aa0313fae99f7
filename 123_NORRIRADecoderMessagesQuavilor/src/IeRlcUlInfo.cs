using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// UL RLC channel configuration
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRlcUlInfo
    {
        private LteRlcMode rlcMode;

        private byte rbId;

        private SnLength umSnLength;

        private uint t1TimerValue;

        private uint poolRetransmitTimer;

        private uint poolPdu;

        private uint poolByte;

        private ushort maxRetransmitThreshold;

        private ActiveInfo statusInfo;

        /// <summary>
        /// Gets RLC mode of the RB
        /// </summary>
        public LteRlcMode RlcMode
        {
            get
            {
                return this.rlcMode;
            }

            internal set
            {
                this.rlcMode = value;
            }
        }

        /// <summary>
        /// Gets RB_ID : [0..31]
        /// </summary>
        public byte RbId
        {
            get
            {
                return this.rbId;
            }

            internal set
            {
                this.rbId = value;
            }
        }

        /// <summary>
        /// Gets the uplink sn length for UM mode
        /// </summary>
        public SnLength UmSnLength
        {
            get
            {
                return this.umSnLength;
            }

            internal set
            {
                this.umSnLength = value;
            }
        }

        /// <summary>
        /// Gets the T1 TimerValue timer value
        /// </summary>
        public uint T1TimerValue
        {
            get
            {
                return this.t1TimerValue;
            }

            internal set
            {
                this.t1TimerValue = value;
            }
        }

        /// <summary>
        /// Gets Polling retransmission timer
        /// </summary>
        public uint PoolRetransmitTimer
        {
            get
            {
                return this.poolRetransmitTimer;
            }

            internal set
            {
                this.poolRetransmitTimer = value;
            }
        }

        /// <summary>
        /// Gets the The number of PDUs to be transmitted before a poll request is sent
        /// </summary>
        public uint PoolPdu
        {
            get
            {
                return this.poolPdu;
            }

            internal set
            {
                this.poolPdu = value;
            }
        }

        /// <summary>
        /// Gets the The amount of data that is to be transmitted before the poll request is sent.
        /// For UL it is Octet Interval. Similar to PDU, it is B in 36.322.
        /// </summary>
        public uint PoolByte
        {
            get
            {
                return this.poolByte;
            }

            internal set
            {
                this.poolByte = value;
            }
        }

        /// <summary>
        /// Gets the Max. retransmission threshold
        /// </summary>
        public ushort MaxRetransmitThreshold
        {
            get
            {
                return this.maxRetransmitThreshold;
            }

            internal set
            {
                this.maxRetransmitThreshold = value;
            }
        }

        /// <summary>
        /// Gets if RLC Entity is activated or not
        /// </summary>
        public ActiveInfo StatusInfo
        {
            get
            {
                return this.statusInfo;
            }

            internal set
            {
                this.statusInfo = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // #01
            ulong rlcMode = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.RlcMode = (LteRlcMode)rlcMode;

            // #02
            this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // From S1000027C: 5.1 LTE HW decoding validation results
            if (this.RbId > 31)
            {
                context.AddRangeFaultWarning(
                   FaultTypeForM.TYPE_VALUE_OUT_OF_RANGE,
                   this.RbId,
                   new Range(0, 31),
                   cursor.BitPosition - 8,
                   cursor.BitPosition - 1);
            }

            ////#03
            ulong umSnLength = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.UmSnLength = (SnLength)umSnLength;

            // #04
            this.T1TimerValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // #05
            this.PoolRetransmitTimer = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // #06
            this.PoolPdu = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // #07
            this.PoolByte = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // #08
            this.MaxRetransmitThreshold = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // #09
            ulong statusInfo = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.StatusInfo = (ActiveInfo)statusInfo;
        }
    }
}
