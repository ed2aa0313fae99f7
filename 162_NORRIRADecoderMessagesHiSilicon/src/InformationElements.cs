// Written: HiSilicon information elements that the messages decode and 039's formatters read, but that
// stood nowhere. Their fields are those 039 formats; their layouts follow the neighbouring IEs of the same messages
// (guesses are marked).
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// A transport block of a downlink assignment (ZalleRaDlAssignmentInfo).
    /// Guess: MCS, NDI and RVI one byte each, a spare byte, then the TB size as a 32-bit little-endian number.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportBlock
    {
        public byte Mcs { get; internal set; }

        public byte Ndi { get; internal set; }

        public byte Rvi { get; internal set; }

        public uint TbSize { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Mcs = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Ndi = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            Rvi = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            cursor.Move(8);
            TbSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// The SINR of a CQI record (HiSiliconCqiInfo): rank 1, and both codewords of rank 2.
    /// Guess: three signed 16-bit little-endian values.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSinrMeasurements
    {
        public short? Rank1Sinr { get; internal set; }

        public short? Rank2Sinr1 { get; internal set; }

        public short? Rank2Sinr2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Rank1Sinr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Rank2Sinr1 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            Rank2Sinr2 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// TD-SCDMA HSDPA CQI information (HiSiliconUeTdsHsdpaCqiInformation).
    /// Guess: the sub-frame number as 16 bits, then state, modulation and TBS index one byte each.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTdsHsdpaCqiInformation
    {
        public ushort SubFN { get; internal set; }

        public byte CqiState { get; internal set; }

        public CQIModulation CQIModulation { get; internal set; }

        public byte CqiTbsIndex { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SubFN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CqiState = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            CQIModulation = (CQIModulation)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            CqiTbsIndex = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }

    /// <summary>
    /// The PDSCH MCS statistic of one carrier (HiSiliconLteLphyDtDemPdschMcsStatRpt): the element of
    /// IePdschMcsStatisticInformationCa without its carrier header (32 counts per codeword, then the modulation totals).
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePdschMcsStatisticInformation
    {
        public ReadOnlyCollection<uint> Cw0McsBufferArray { get; internal set; }

        public ReadOnlyCollection<uint> Cw1McsBufferArray { get; internal set; }

        public uint Cw0QpskTotalNum { get; internal set; }

        public uint Cw1QpskTotalNum { get; internal set; }

        public uint Cw016QamTotalNum { get; internal set; }

        public uint Cw116QamTotalNum { get; internal set; }

        public uint Cw064QamTotalNum { get; internal set; }

        public uint Cw164QamTotalNum { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cw0McsBufferArray = ReadCounts(frame, cursor);
            Cw1McsBufferArray = ReadCounts(frame, cursor);
            Cw0QpskTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Cw1QpskTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Cw016QamTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Cw116QamTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Cw064QamTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Cw164QamTotalNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        private static ReadOnlyCollection<uint> ReadCounts(DataFrame frame, Cursor cursor)
        {
            var counts = new List<uint>(32);
            for (int index = 0; index < 32; index++)
            {
                counts.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            }

            return new ReadOnlyCollection<uint>(counts);
        }
    }

    /// <summary>
    /// The UE radio capability of HiSiliconUeCapabilityVersion2Confirmation: version 1's release and category, then
    /// (guess) the maximum transmit power and the connected DRX status in the two bytes version 1 leaves spare, then
    /// the feature group indicators.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUeRadioCapabilityInformation
    {
        public byte UeAccessStratumRelease { get; internal set; }

        public byte UeCategory { get; internal set; }

        public sbyte UeMaxTxPower { get; internal set; }

        public byte ConnectedDrxStatus { get; internal set; }

        public IeFeatureGroupIndicators FeatureGroupIndicators { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UeAccessStratumRelease = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            UeCategory = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            UeMaxTxPower = (sbyte)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            ConnectedDrxStatus = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            var featureGroupIndicators = new IeFeatureGroupIndicators();
            featureGroupIndicators.Decode(frame, cursor, context);
            FeatureGroupIndicators = featureGroupIndicators;
        }
    }
}
