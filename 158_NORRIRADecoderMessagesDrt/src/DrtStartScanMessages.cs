namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    // The LTE and WCDMA start scan requests that 129's formatters format and that stood nowhere (written from those
    // formatters, with the identities they name). Guesses: their opcodes (535 and 560, the ones before their stop scans'
    // 536 and 561) and their layout, which follows the formatters' order in the manner of the start pilot scan v2: the
    // configuration id (16 bits little endian), the band (null-terminated text), the channel count (8 bits) and channels
    // (32 bits little endian each), the enumerated settings and the top N value (8 bits each), then one octet per switch
    // (on when not 0).

    /// <summary>DRT LTE start scan request.</summary>
    [DisplayName("DRT LTE Start Scan Message")]
    [MessageAttribute(MessageIdentity.DrtLteStartScanMessage)]
    [ParentMessage(535, typeof(DrtMessage))]
    [MessagePath("Mode Reports;DRT;LTE")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class DrtLteStartScanMessage : DrtMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtLteStartScanMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtLteStartScanMessage(identity, data);
        }

        protected DrtLteStartScanMessage(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        public ushort ConfigurationId { get; internal set; }
        public IeAsciiString_NullTerminated Band { get; internal set; }
        public byte NumberOfChannels { get; internal set; }
        public ReadOnlyCollection<uint> ChannelList { get; internal set; }
        public OperationMode Operation { get; internal set; }
        public Duplexing DuplexingDetect { get; internal set; }
        public Bandwidth ChannelBandwidth { get; internal set; }
        public CyclicPrefix CyclicPrefixDetect { get; internal set; }
        public TxPorts NumTxPortDetect { get; internal set; }
        public byte TopNValue { get; internal set; }
        public bool EnableRs { get; internal set; }
        public bool EnableSch { get; internal set; }
        public bool EnableDelaySpread { get; internal set; }
        public bool EnableCfo { get; internal set; }
        public bool EnableBchRp { get; internal set; }
        public bool EnableCollectMib { get; internal set; }
        public bool EnableMimoRs { get; internal set; }
        public bool EnableMimoH { get; internal set; }
        public bool EnableMimoWidebandCq { get; internal set; }
        public bool EnableMimoSubbandCq { get; internal set; }
        public bool EnableMimoThroughputEst { get; internal set; }
        public bool EnableCollectSibType1 { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ConfigurationId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeAsciiString_NullTerminated band = new IeAsciiString_NullTerminated();
            band.Decode(frame, cursor, context);
            Band = band;
            NumberOfChannels = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            var channels = new List<uint>(NumberOfChannels);
            for (int i = 0; i < NumberOfChannels; i++)
                channels.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            ChannelList = new ReadOnlyCollection<uint>(channels);
            Operation = (OperationMode)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            DuplexingDetect = (Duplexing)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ChannelBandwidth = (Bandwidth)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CyclicPrefixDetect = (CyclicPrefix)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumTxPortDetect = (TxPorts)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TopNValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnableRs = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableSch = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableDelaySpread = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableCfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableBchRp = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableCollectMib = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableMimoRs = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableMimoH = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableMimoWidebandCq = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableMimoSubbandCq = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableMimoThroughputEst = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableCollectSibType1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
        }
    }

    /// <summary>DRT WCDMA start scan request.</summary>
    [DisplayName("DRT WCDMA Start Scan Message")]
    [MessageAttribute(MessageIdentity.DrtWcdmaStartScanMessage)]
    [ParentMessage(560, typeof(DrtMessage))]
    [MessagePath("Mode Reports;DRT;WCDMA")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class DrtWcdmaStartScanMessage : DrtMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtWcdmaStartScanMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtWcdmaStartScanMessage(identity, data);
        }

        protected DrtWcdmaStartScanMessage(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        public ushort ConfigurationId { get; internal set; }
        public IeAsciiString_NullTerminated Band { get; internal set; }
        public byte NumberOfChannels { get; internal set; }
        public ReadOnlyCollection<uint> ChannelList { get; internal set; }
        public OperationModeWcdma Operation { get; internal set; }
        public byte TopNValue { get; internal set; }
        public bool EnablePeakPschEcIo { get; internal set; }
        public bool EnablePeakSschEcIo { get; internal set; }
        public bool EnableAggregateCpichEcIo { get; internal set; }
        public bool EnableCpichSir { get; internal set; }
        public bool EnablePeakCpichEcIo { get; internal set; }
        public bool EnableCpichDelaySpread { get; internal set; }
        public bool EnableRakeCount { get; internal set; }
        public bool EnableCfo { get; internal set; }
        public bool EnableCollectMib { get; internal set; }
        public bool EnableCollectMultiSib { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ConfigurationId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeAsciiString_NullTerminated band = new IeAsciiString_NullTerminated();
            band.Decode(frame, cursor, context);
            Band = band;
            NumberOfChannels = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            var channels = new List<uint>(NumberOfChannels);
            for (int i = 0; i < NumberOfChannels; i++)
                channels.Add(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            ChannelList = new ReadOnlyCollection<uint>(channels);
            Operation = (OperationModeWcdma)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TopNValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            EnablePeakPschEcIo = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnablePeakSschEcIo = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableAggregateCpichEcIo = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableCpichSir = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnablePeakCpichEcIo = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableCpichDelaySpread = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableRakeCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableCfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableCollectMib = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
            EnableCollectMultiSib = DataBitConverter.ToByteBigEndian(frame.Data, cursor) > 0;
        }
    }
}
