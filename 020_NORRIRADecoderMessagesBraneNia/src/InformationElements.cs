// Written for this build: the TVP information elements that the part's messages decode and that stand nowhere. Each is
// read after its tag, which the message has read. Field names and kinds are those of 191's formatters and 064's
// composer where they show them; widths follow the part's sibling elements (guesses, marked per element). An element
// whose fields stand nowhere keeps its length and content bytes.
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// A length byte and the content bytes it counts: the form of the elements whose fields stand nowhere.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public abstract class IeTvpLengthAndContents
    {
        public byte Length { get; internal set; }

        public ReadOnlyCollection<byte> Contents { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                List<byte> contents = new List<byte>(this.Length);
                while (cursor.BitsLeft >= 8)
                {
                    contents.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }

                this.Contents = new ReadOnlyCollection<byte>(contents);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>Call control parameter report (APP data collection).</summary>
    [Serializable]
    public class IeCCPParameterReport : IeTvpLengthAndContents { }

    /// <summary>PDP statistics (APP data collection).</summary>
    [Serializable]
    public class IePdpStatistics : IeTvpLengthAndContents { }

    /// <summary>PDP life cycle since the session start (APP data collection).</summary>
    [Serializable]
    public class IeSessionStartPdpLifeCycle : IeTvpLengthAndContents { }

    /// <summary>GSM total data (APP data collection).</summary>
    [Serializable]
    public class IeGsmTotalData : IeTvpLengthAndContents { }

    /// <summary>WCDMA total data (APP data collection).</summary>
    [Serializable]
    public class IeWcdmaTotalData : IeTvpLengthAndContents { }

    /// <summary>GPRS total PDU data (APP data collection).</summary>
    [Serializable]
    public class IeGprsTotalPduData : IeTvpLengthAndContents { }

    /// <summary>
    /// Quality of service of a PDP context: its length, then the QoS octets of 3GPP TS 24.008 10.5.6.5 (the classes that
    /// 064's PDP QoS composer reads); octets beyond them are passed over.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpQualityOfService
    {
        public byte Length { get; internal set; }
        public byte DelayClass { get; internal set; }
        public byte ReliabilityClass { get; internal set; }
        public byte PeakThroughputClass { get; internal set; }
        public byte PrecedenceClass { get; internal set; }
        public byte MeanThroughputClass { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                cursor.BitPosition += 2;
                this.DelayClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.ReliabilityClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.PeakThroughputClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                cursor.BitPosition += 1;
                this.PrecedenceClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                cursor.BitPosition += 3;
                this.MeanThroughputClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                cursor.BitPosition += cursor.BitsLeft;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>UE initiated detach type: as its network initiated sibling, a length, the detach type and one more octet.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpUEInitiatedDetachType
    {
        public byte Length { get; internal set; }
        public byte detachType { get; internal set; }
        public byte PowerOff { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.detachType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PowerOff = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary>Scan-mode measurements: a length and the RSSI in dBm (a signed octet, a guess).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScanModeMeasurements
    {
        public byte Length { get; internal set; }
        public sbyte RSSI { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                this.RSSI = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>PUSCH configuration (tag 4): a length and one octet for each of 191's fields, as its tag 3 sibling reads.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePUSCHConfiguration4iei
    {
        public byte Length { get; internal set; }
        public byte Nsb { get; internal set; }
        public byte HoppingMode { get; internal set; }
        public byte HoppingOffset { get; internal set; }
        public byte enable64QAM { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Nsb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HoppingMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HoppingOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.enable64QAM = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// LTE downlink RLC AM radio bearer: as the UM bearer (IeLteUmRb), then the status prohibit timer (16 bits, little
    /// endian, as the RLC configuration's AM element reads it).
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteAmRb
    {
        public IeTvpLength1_3 IeiLength { get; internal set; }
        public byte RbId { get; internal set; }
        public byte Active { get; internal set; }
        public LteRbType Mode { get; internal set; }
        public byte TReordering { get; internal set; }
        public ushort TStatusProhibit { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthIe = new IeTvpLength1_3();
            lengthIe.Decode(frame, cursor, context);
            this.IeiLength = lengthIe;
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Active = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Mode = (LteRbType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.TReordering = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.TStatusProhibit = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>
    /// LTE uplink RLC AM radio bearer: bearer id, state and mode as the UM bearer, then the poll retransmit timer, the
    /// maximum retransmissions, poll PDU and poll byte with the widths of the RLC configuration's AM element.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteUlAmRb
    {
        public IeTvpLength1_3 IeiLength { get; internal set; }
        public byte RbId { get; internal set; }
        public byte Active { get; internal set; }
        public LteRbType Mode { get; internal set; }
        public ushort TPollRetransmit { get; internal set; }
        public byte MaxRetransmitThreshold { get; internal set; }
        public ushort PollPDU { get; internal set; }
        public uint PollByte { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthIe = new IeTvpLength1_3();
            lengthIe.Decode(frame, cursor, context);
            this.IeiLength = lengthIe;
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Active = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Mode = (LteRbType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.TPollRetransmit = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.MaxRetransmitThreshold = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.PollPDU = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.PollByte = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>
    /// PDCP radio bearer information: a spare bit and the bearer id as the EPS bearer mapping reads them, then the
    /// state, sequence number size and security state, an octet each.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLtePdcpRBInfo
    {
        public IeTvpLength1_3 IeiLength { get; internal set; }
        public byte Spare { get; internal set; }
        public LtePdcpRbId rbId { get; internal set; }
        public byte state { get; internal set; }
        public byte size { get; internal set; }
        public byte secState { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthIe = new IeTvpLength1_3();
            lengthIe.Decode(frame, cursor, context);
            this.IeiLength = lengthIe;
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.rbId = (LtePdcpRbId)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                this.state = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.size = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.secState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>
    /// The enabled frequency bands: the GSM and WCDMA hardware and software capability bit masks (32 bits each, little
    /// endian, a guess), and the LTE bands where the length leaves room for them.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEnabledFreqBands
    {
        public byte Length { get; internal set; }
        public uint GSM_HW_Capability { get; internal set; }
        public uint WCDMA_HW_Capability { get; internal set; }
        public uint GSM_SW_Capability { get; internal set; }
        public uint WCDMA_SW_Capability { get; internal set; }
        public uint? OptionalLTE_Frequency_Bands { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                this.GSM_HW_Capability = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.WCDMA_HW_Capability = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.GSM_SW_Capability = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.WCDMA_SW_Capability = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                if (cursor.BitsLeft >= 32)
                {
                    this.OptionalLTE_Frequency_Bands = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>EMM cause (downlink): a length and the EMM cause of 3GPP TS 24.301 (306's element).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEmmCauseDL
    {
        public byte Length { get; internal set; }
        public IeEmmCause cause { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                IeEmmCause emmCause = new IeEmmCause();
                emmCause.Decode(frame, cursor, context);
                this.cause = emmCause;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>Attach accept: a length and the EMM cause it carries (306's element), as 191 formats it.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAttachAccept
    {
        public byte Length { get; internal set; }
        public IeEmmCause cause { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(this.Length * 8);
            try
            {
                IeEmmCause emmCause = new IeEmmCause();
                emmCause.Decode(frame, cursor, context);
                this.cause = emmCause;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    /// <summary>RAT state extension: a length and its content octets (191 formats them as a hex string).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRatStateExtension
    {
        public byte Length { get; internal set; }
        public IeHexString_8bit Contents { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit contents = new IeHexString_8bit();
            contents.Decode(frame, cursor, context, this.Length);
            this.Contents = contents;
        }
    }

    /// <summary>The set driver configuration command: no fields (as its acknowledgement and 191's formatter).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCRI_SetDriverConfiguration
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }

    /// <summary>The licensing command: no fields (as its acknowledgement, IeTCAI_Licensing).</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCRI_Licensing
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
}
