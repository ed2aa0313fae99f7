using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
    /// <summary>
    /// HSDPA statistics 1
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeHsdpaStatistics1
    {
        /// <summary>
        /// NUMBER_OF_SICH_RECEIVED
        /// </summary>
        public ushort HsSichAmount { get; internal set; }

        /// <summary>
        /// MAXIMUM_CQI
        /// </summary>
        public byte CqiMax { get; internal set; }

        /// <summary>
        /// MINIMUM_CQI
        /// </summary>
        public byte CqiMin { get; internal set; }

        /// <summary>
        /// CQI_ACCUMULATED
        /// </summary>
        public ushort CqiSum { get; internal set; }

        /// <summary>
        /// NUMBER_OF_CQI
        /// </summary>
        public ushort NumCodesUsedSum { get; internal set; }

        /// <summary>
        /// MAC-hs_PDU_RECEIVED
        /// </summary>
        public ushort NumMacHsPdusReceived { get; internal set; }

        /// <summary>
        /// MAC-hs_PDU_DECODE_OK
        /// </summary>
        public ushort NumMacHsPdusAcknowledged { get; internal set; }

        /// <summary>
        /// MAC-hs_PDU_DECODE_FAILED
        /// </summary>
        public ushort NumMacHsPdusDiscardeded { get; internal set; }

        /// <summary>
        /// MAC-hs_RETRANS_SUCCESSFULLY_DECODED
        /// </summary>
        public ushort NumRetransmittedMacHsPdus { get; internal set; }

        /// <summary>
        /// MAC-hs_RETRANS_FAILED
        /// </summary>
        public ushort NumFailedRetransmittedMacHsPdus { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HsSichAmount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            CqiMax = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CqiMin = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CqiSum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NumCodesUsedSum = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NumMacHsPdusReceived = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NumMacHsPdusAcknowledged = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NumMacHsPdusDiscardeded = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NumRetransmittedMacHsPdus = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            NumFailedRetransmittedMacHsPdus = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
