// Written: one record of the LTE LL1 PUSCH Tx report of log packet version 23, which
// QualcommLteLlPuschTxReport's TagVer23 decodes; it stood nowhere. Fields as 082's formatter lists them. Guess: the
// record is laid out as the version 22 record (the formatter lists exactly its fields), so it is read with the report's
// own version 22 decoding (TagLT22GTFOUR with its TagVer22 part) and the values taken over.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePuschTxVer23
    {
        public AckCqiRiAckState AckState { get; internal set; }

        public AckCqiRiAckState CqiState { get; internal set; }

        public AckCqiRiAckState RiState { get; internal set; }

        public FrequencyHopping FrequencyHopping { get; internal set; }

        public byte RedundancyVersion { get; internal set; }

        public MirrorHopping MirrorHopping { get; internal set; }

        public byte CyclicShiftOfDmrsSymbolsSlot0 { get; internal set; }

        public byte CyclicShiftOfDmrsSymbolsSlot1 { get; internal set; }

        public ushort DmrsRootSlot0 { get; internal set; }

        public OffOn UeSrsOn { get; internal set; }

        public ushort DmrsRootSlot1 { get; internal set; }

        public byte StartResourceBlockRbForSlot0 { get; internal set; }

        public byte StartResourceBlockRbForSlot1 { get; internal set; }

        public byte NumberOfRb { get; internal set; }

        public ushort PuschTbSizeInBytes { get; internal set; }

        public byte NumAckBits { get; internal set; }

        public byte AckPayload { get; internal set; }

        public ushort RateMatchedAckBits { get; internal set; }

        public byte NumRiBits { get; internal set; }

        public byte RiPayload { get; internal set; }

        public byte RateMatchedRiBits { get; internal set; }

        public LtePuschModOrder PuschModOrder { get; internal set; }

        public byte PuschDigitalGain_dB { get; internal set; }

        public OffOn SrsOccasion { get; internal set; }

        public byte RetransmissionIndex { get; internal set; }

        public sbyte PuschTransmitPower_dBm { get; internal set; }

        public byte NumCqiBits { get; internal set; }

        public ushort RateMatchedCqiBits { get; internal set; }

        public uint CqiPayload1 { get; internal set; }

        public uint CqiPayload2 { get; internal set; }

        public uint CqiPayload3 { get; internal set; }

        public uint CqiPayload4 { get; internal set; }

        public double TxResampler { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR record = new QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR();
            record.Decode(frame, cursor, context, 22);
            this.AckState = record.AckState;
            this.CqiState = record.CqiState;
            this.RiState = record.RiState;
            this.FrequencyHopping = record.FrequencyHopping;
            this.RedundancyVersion = record.RedundancyVersion;
            this.MirrorHopping = record.MirrorHopping;
            this.CyclicShiftOfDmrsSymbolsSlot0 = record.CyclicShiftOfDmrsSymbolsSlot0;
            this.CyclicShiftOfDmrsSymbolsSlot1 = record.CyclicShiftOfDmrsSymbolsSlot1;
            this.DmrsRootSlot0 = record.DmrsRootSlot0;
            this.UeSrsOn = record.UeSrsOn;
            this.DmrsRootSlot1 = record.DmrsRootSlot1;
            this.StartResourceBlockRbForSlot0 = record.StartResourceBlockRbForSlot0;
            this.StartResourceBlockRbForSlot1 = record.StartResourceBlockRbForSlot1;
            this.NumberOfRb = record.NumberOfRb;
            this.PuschTbSizeInBytes = record.PuschTbSizeInBytes;
            this.NumAckBits = record.NumAckBits;
            this.AckPayload = record.AckPayload;
            this.RateMatchedAckBits = record.RateMatchedAckBits;
            this.NumRiBits = record.NumRiBits;
            this.RiPayload = record.RiPayload;
            this.RateMatchedRiBits = record.RateMatchedRiBits;
            this.PuschModOrder = record.PuschModOrder;
            this.PuschDigitalGain_dB = record.PuschDigitalGain_dB;
            this.SrsOccasion = record.SrsOccasion;
            this.RetransmissionIndex = record.RetransmissionIndex;
            QualcommLteLlPuschTxReport.TagKnownVersion.RecordsElement.TagLT22GTFOUR.TagVer22 ver22 = record.OptionalVer22;
            this.PuschTransmitPower_dBm = ver22.PuschTransmitPower_dBm;
            this.NumCqiBits = ver22.NumCqiBits;
            this.RateMatchedCqiBits = ver22.RateMatchedCqiBits;
            this.CqiPayload1 = ver22.CqiPayload1;
            this.CqiPayload2 = ver22.CqiPayload2;
            this.CqiPayload3 = ver22.CqiPayload3;
            this.CqiPayload4 = ver22.CqiPayload4;
            this.TxResampler = ver22.TxResampler;
        }
    }
}
