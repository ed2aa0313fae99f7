// Written: one record of the LTE LL1 PUSCH Tx report of log packet version 41, which
// QualcommLteLlPuschTxReport's TagVer41 decodes; it stood nowhere. Fields as 082's formatter lists them. The layout is a
// guess after the report's version 22 record: its words and bit widths, the two ACK/NAK input words after the ACK word,
// and seven CQI payload words instead of four.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePuschTxVer41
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

        public byte AckPayload { get; internal set; }

        public uint AckNakInpL0 { get; internal set; }

        public uint AckNakInpL1 { get; internal set; }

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

        public uint CqiPayload5 { get; internal set; }

        public uint CqiPayload6 { get; internal set; }

        public uint CqiPayload7 { get; internal set; }

        public double TxResampler { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint word1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data1 = new byte[4];
            ReverseCursor cursor1 = new ReverseCursor(32, true);
            data1[0] = (byte)((word1 >> 24) & 0xFF);
            data1[1] = (byte)((word1 >> 16) & 0xFF);
            data1[2] = (byte)((word1 >> 8) & 0xFF);
            data1[3] = (byte)(word1 & 0xFF);
            this.AckState = (AckCqiRiAckState)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 1);
            this.CqiState = (AckCqiRiAckState)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 1);
            this.RiState = (AckCqiRiAckState)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 1);
            this.FrequencyHopping = (FrequencyHopping)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 2);
            this.RedundancyVersion = (byte)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 2);
            this.MirrorHopping = (MirrorHopping)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 2);
            this.CyclicShiftOfDmrsSymbolsSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 4);
            this.CyclicShiftOfDmrsSymbolsSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 4);
            this.DmrsRootSlot0 = (ushort)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 11);
            this.UeSrsOn = (OffOn)DataBitConverter.ToUInt32BigEndian(data1, cursor1, 1);
            cursor1.Move(3);
            uint word2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data2 = new byte[4];
            ReverseCursor cursor2 = new ReverseCursor(32, true);
            data2[0] = (byte)((word2 >> 24) & 0xFF);
            data2[1] = (byte)((word2 >> 16) & 0xFF);
            data2[2] = (byte)((word2 >> 8) & 0xFF);
            data2[3] = (byte)(word2 & 0xFF);
            this.DmrsRootSlot1 = (ushort)DataBitConverter.ToUInt32BigEndian(data2, cursor2, 11);
            this.StartResourceBlockRbForSlot0 = (byte)DataBitConverter.ToUInt32BigEndian(data2, cursor2, 7);
            this.StartResourceBlockRbForSlot1 = (byte)DataBitConverter.ToUInt32BigEndian(data2, cursor2, 7);
            this.NumberOfRb = (byte)DataBitConverter.ToUInt32BigEndian(data2, cursor2, 7);
            this.PuschTbSizeInBytes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            uint word3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] data3 = new byte[2];
            ReverseCursor cursor3 = new ReverseCursor(16, true);
            data3[0] = (byte)((word3 >> 8) & 0xFF);
            data3[1] = (byte)(word3 & 0xFF);
            cursor3.Move(3); // the number of ACK bits (the formatter does not show it)
            this.AckPayload = (byte)DataBitConverter.ToUInt32BigEndian(data3, cursor3, 4);
            this.RateMatchedAckBits = (ushort)DataBitConverter.ToUInt32BigEndian(data3, cursor3, 9);
            this.AckNakInpL0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.AckNakInpL1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            uint word4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data4 = new byte[4];
            ReverseCursor cursor4 = new ReverseCursor(32, true);
            data4[0] = (byte)((word4 >> 24) & 0xFF);
            data4[1] = (byte)((word4 >> 16) & 0xFF);
            data4[2] = (byte)((word4 >> 8) & 0xFF);
            data4[3] = (byte)(word4 & 0xFF);
            this.NumRiBits = (byte)DataBitConverter.ToUInt32BigEndian(data4, cursor4, 2);
            this.RiPayload = (byte)DataBitConverter.ToUInt32BigEndian(data4, cursor4, 2);
            this.RateMatchedRiBits = DataBitConverter.ToByteBigEndian(data4, cursor4);
            this.PuschModOrder = (LtePuschModOrder)DataBitConverter.ToUInt32BigEndian(data4, cursor4, 2);
            this.PuschDigitalGain_dB = DataBitConverter.ToByteBigEndian(data4, cursor4);
            this.SrsOccasion = (OffOn)DataBitConverter.ToUInt32BigEndian(data4, cursor4, 1);
            this.RetransmissionIndex = (byte)DataBitConverter.ToUInt32BigEndian(data4, cursor4, 5);
            cursor4.Move(4);
            uint word5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] data5 = new byte[4];
            ReverseCursor cursor5 = new ReverseCursor(32, true);
            data5[0] = (byte)((word5 >> 24) & 0xFF);
            data5[1] = (byte)((word5 >> 16) & 0xFF);
            data5[2] = (byte)((word5 >> 8) & 0xFF);
            data5[3] = (byte)(word5 & 0xFF);
            this.PuschTransmitPower_dBm = (sbyte)DataBitConverter.ToInt32BigEndian(data5, cursor5, 7);
            this.NumCqiBits = DataBitConverter.ToByteBigEndian(data5, cursor5);
            this.RateMatchedCqiBits = (ushort)DataBitConverter.ToUInt32BigEndian(data5, cursor5, 14);
            cursor5.Move(3);
            this.CqiPayload1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CqiPayload2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CqiPayload3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CqiPayload4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CqiPayload5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CqiPayload6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.CqiPayload7 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.TxResampler = (double)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor) / 4294967296.0;
        }
    }
}
