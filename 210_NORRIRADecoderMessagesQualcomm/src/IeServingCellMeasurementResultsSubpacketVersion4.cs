// Written: version 4 of the LTE serving cell measurement results subpacket; it stood nowhere. Fields as 082's
// formatter lists them: those of version 3 and the serving cell index. Layout (guess): version 3's, read the same way,
// with the serving cell index in the first word's 3 bits after the physical cell id, where version 5 reads it.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeServingCellMeasurementResultsSubpacketVersion4
    {
        public ushort PhyCellId { get; internal set; }

        public ServingCellIndex ServingCellIndex { get; internal set; }

        public ushort CurrentSfn { get; internal set; }

        public uint CellTiming0 { get; internal set; }

        public uint CellTiming1 { get; internal set; }

        public ushort CellTimingSfn0 { get; internal set; }

        public ushort CellTimingSfn1 { get; internal set; }

        public double InstRsrpRx0_dBm { get; internal set; }

        public double InstRsrpRx1_dBm { get; internal set; }

        public double InstMeasuredRsrp_dBm { get; internal set; }

        public double InstRsrqRx0_dB { get; internal set; }

        public double InstRsrqRx1_dB { get; internal set; }

        public double InstRsrq_dB { get; internal set; }

        public double InstRssiRx0_dBm { get; internal set; }

        public double InstRssiRx1_dBm { get; internal set; }

        public double InstRssi_dBm { get; internal set; }

        public ushort ResidualFrequencyError { get; internal set; }

        public double SinrRx0_dB { get; internal set; }

        public double SinrRx1_dB { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            byte[] word = ReadBigEndianWord(frame, cursor, 16);
            Cursor bits = new ReverseCursor(16, true);
            PhyCellId = (ushort)DataBitConverter.ToUInt32BigEndian(word, bits, 9);
            if (PhyCellId > 504)
            {
                context.AddRangeFaultWarning(TDec3Messages.PHYCELLID_OUT_OF_BOUNDS, PhyCellId, TDec3Messages.RANGALLOWED_0_504, cursor.BitPosition - 9, cursor.BitPosition - 1);
            }
            ServingCellIndex = (ServingCellIndex)DataBitConverter.ToUInt32BigEndian(word, bits, 3);

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            CurrentSfn = (ushort)DataBitConverter.ToUInt32BigEndian(word, bits, 10);
            if (CurrentSfn > 1023)
            {
                context.AddRangeFaultWarning(TDec3Messages.SFN_OUT_OF_BOUNDS, CurrentSfn, TDec3Messages.RANGALLOWED_0_1023, cursor.BitPosition - 10, cursor.BitPosition - 1);
            }
            CellTiming0 = DataBitConverter.ToUInt32BigEndian(word, bits, 19);
            if (CellTiming0 > 307199)
            {
                context.AddRangeFaultWarning(TDec3Messages.CELL_TIMING_OUT_OF_BOUNDS, CellTiming0, TDec3Messages.RANGALLOWED_0_307199, cursor.BitPosition - 19, cursor.BitPosition - 1);
            }

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            CellTiming1 = DataBitConverter.ToUInt32BigEndian(word, bits, 19);
            if (CellTiming1 > 307199)
            {
                context.AddRangeFaultWarning(TDec3Messages.TIME_SINCE_SFN_BOUNDARY_OUT_OF_BOUNDS, CellTiming1, TDec3Messages.RANGALLOWED_0_307199, cursor.BitPosition - 19, cursor.BitPosition - 1);
            }
            CellTimingSfn0 = (ushort)DataBitConverter.ToUInt32BigEndian(word, bits, 10);

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            CellTimingSfn1 = (ushort)DataBitConverter.ToUInt32BigEndian(word, bits, 10);
            InstRsrpRx0_dBm = ToRsrp(DataBitConverter.ToUInt32BigEndian(word, bits, 12));

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            bits.Move(12);
            InstRsrpRx1_dBm = ToRsrp(DataBitConverter.ToUInt32BigEndian(word, bits, 12));

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            bits.Move(12);
            InstMeasuredRsrp_dBm = ToRsrp(DataBitConverter.ToUInt32BigEndian(word, bits, 12));

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            bits.Move(12);
            InstRsrqRx0_dB = ToRsrq(DataBitConverter.ToUInt32BigEndian(word, bits, 10));

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            InstRsrqRx1_dB = ToRsrq(DataBitConverter.ToUInt32BigEndian(word, bits, 10));
            bits.Move(10);
            InstRsrq_dB = ToRsrq(DataBitConverter.ToUInt32BigEndian(word, bits, 10));

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            bits.Move(10);
            InstRssiRx0_dBm = ToRssi(DataBitConverter.ToUInt32BigEndian(word, bits, 11));
            InstRssiRx1_dBm = ToRssi(DataBitConverter.ToUInt32BigEndian(word, bits, 11));

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            InstRssi_dBm = ToRssi(DataBitConverter.ToUInt32BigEndian(word, bits, 11));

            cursor.Move(80);
            ResidualFrequencyError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(64);

            word = ReadBigEndianWord(frame, cursor, 32);
            bits = new ReverseCursor(32, true);
            SinrRx0_dB = ToSinr(DataBitConverter.ToUInt32BigEndian(word, bits, 9));
            SinrRx1_dB = ToSinr(DataBitConverter.ToUInt32BigEndian(word, bits, 9));
            cursor.Move(96);
        }

        /// <summary>Reads a little-endian word of the given width and hands it back most significant byte first.</summary>
        private static byte[] ReadBigEndianWord(DataFrame frame, Cursor cursor, int numberOfBits)
        {
            uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, numberOfBits);
            int length = numberOfBits / 8;
            byte[] word = new byte[length];
            for (int i = 0; i < length; i++)
            {
                word[i] = (byte)((value >> (8 * (length - 1 - i))) & 0xFF);
            }
            return word;
        }

        private static double ToRsrp(uint x)
        {
            return x / 16d - 180d;
        }

        private static double ToRsrq(uint x)
        {
            return Math.Min(0d, x / 16d - 30d);
        }

        private static double ToRssi(uint x)
        {
            return x / 16d - 110d;
        }

        private static double ToSinr(uint x)
        {
            return x * 0.1 - 20d;
        }
    }
}
