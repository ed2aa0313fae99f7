namespace NORRIRA.Decoder.Messages.Pritatro
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    // Two GSM reports that 072's formatters format and that stood nowhere, written from the members those formatters read,
    // as the part's other GSM reports are made. Guesses: their report ids are named nowhere in the tree and are taken
    // from the GSM reports' range (1024 on) where no other report stands (1036, 1037); a report needs one, since without
    // a ParentMessage of its own it would inherit its base's and take the general format message's place. The layouts
    // (one octet a field, a 16-bit ARFCN, a signed RSSI) follow the formatters' field order; the two version members tell
    // whether the report's protocol major version is below 5 or 5 and above (as PritatroGeneralFormatMessage reads the
    // sequence number from version 5 on).

    /// <summary>GSM carrier RSSI report: the GSM neighbour carriers measured, each with its RSSI and BSIC.</summary>
    [Serializable]
    [DisplayName("GSM Carrier RSSI Report")]
    [MessageAttribute(MessageIdentity.PritatroGsmCarrierRssiReports)]
    [ParentMessage(new ushort[] { 3, 1036 }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroGsmCarrierRssiReport : PritatroGeneralFormatMessage
    {
        /// <summary>One measured GSM carrier.</summary>
        [Serializable]
        public class GsmCellsElement
        {
            public ushort Arfcn { get; internal set; }
            public sbyte Rssi { get; internal set; }
            /// <summary>255 = not decoded, 254 = searching.</summary>
            public byte Bsic { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Arfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                Rssi = (sbyte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Bsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PritatroGsmCarrierRssiReport));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroGsmCarrierRssiReport(identity, data);
        }

        protected PritatroGsmCarrierRssiReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public int OptionalVERSION_LTM5 { get { return ProtocolVersionNrMajor < 5 ? 1 : 0; } }
        public int OptionalVERSION_GTQM5 { get { return ProtocolVersionNrMajor >= 5 ? 1 : 0; } }
        public byte NofGsmNeighbourCells { get; internal set; }
        public ReadOnlyCollection<GsmCellsElement> GsmCells { get; internal set; }
        public IeStopSyncPattern stopSyncPattern { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NofGsmNeighbourCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<GsmCellsElement> cells = new List<GsmCellsElement>(NofGsmNeighbourCells);
            for (int index = 0; index < NofGsmNeighbourCells; index++)
            {
                GsmCellsElement cell = new GsmCellsElement();
                cell.Decode(frame, cursor, context);
                cells.Add(cell);
            }
            GsmCells = new ReadOnlyCollection<GsmCellsElement>(cells);
            IeStopSyncPattern pattern = new IeStopSyncPattern();
            pattern.Decode(frame, cursor, context);
            stopSyncPattern = pattern;
        }
    }

    /// <summary>GSM AMR codec rate report: the frame types sent and received, the BFI, C/I (half dB) and the codec modes.</summary>
    [Serializable]
    [DisplayName("GSM AMR Codec Rate Report")]
    [MessageAttribute(MessageIdentity.PritatroGsmAmrCodecReports)]
    [ParentMessage(new ushort[] { 3, 1037 }, typeof(PritatroGeneralFormatMessage))]
    public class PritatroGsmAmrCodecRateReport : PritatroGeneralFormatMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PritatroGsmAmrCodecRateReport));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PritatroGsmAmrCodecRateReport(identity, data);
        }

        protected PritatroGsmAmrCodecRateReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte TxDataType { get; internal set; }
        public byte RxDataType { get; internal set; }
        public byte BFI { get; internal set; }
        public byte C_Over_I { get; internal set; }
        public byte CodecModeCommand { get; internal set; }
        public byte CodecModeIndication_Ul { get; internal set; }
        public byte CodecModeRequest { get; internal set; }
        public byte CodecModeIndication_Dl { get; internal set; }
        public IeStopSyncPattern stopSyncPattern { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TxDataType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RxDataType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BFI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            C_Over_I = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CodecModeCommand = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CodecModeIndication_Ul = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CodecModeRequest = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CodecModeIndication_Dl = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeStopSyncPattern pattern = new IeStopSyncPattern();
            pattern.Decode(frame, cursor, context);
            stopSyncPattern = pattern;
        }
    }
}
