using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeServingCellMeasurementResultsSubpacketVersion5
    {
        private ushort phyCellId;
        private ServingCellIndex servingCellIndex;
        private ushort currentSfn;
        private byte currentSubfn;
        private byte isRestricted;
        private uint cellTiming0;
        private uint cellTiming1;
        private ushort cellTimingSfn0;
        private ushort cellTimingSfn1;
        private double instRsrpRx0;
        private ushort skip0Value;
        private ushort skip1Value;
        private double instRsrpRx1;
        private byte skip2Value;
        private ushort skip3Value;
        private double instMeasuredRsrp;
        private byte skip4Value;
        private ushort skip5Value;
        private double instRsrqRx0;
        private ushort skip6Value;
        private double instRsrqRx1;
        private double instRsrq;
        private double instRssiRx0;
        private double instRssiRx1;
        private double instRssi;
        private ushort dVgaRxLog0Value;
        private ushort dVgaRxLog1Value;
        private ushort lnaGainRxLog0;
        private ushort lnaGainRxLog1;
        private ushort cqiWb;
        private ushort residualFrequencyError;
        private double sinrRx0;
        private double sinrRx1;

        public ushort PhyCellId
        {
            get
            {
                return this.phyCellId;
            }

            internal set
            {
                this.phyCellId = value;
            }
        }

        public ServingCellIndex ServingCellIndex
        {
            get
            {
                return this.servingCellIndex;
            }

            internal set
            {
                this.servingCellIndex = value;
            }
        }

        public ushort CurrentSfn
        {
            get
            {
                return this.currentSfn;
            }

            internal set
            {
                this.currentSfn = value;
            }
        }

        public byte CurrentSubfn
        {
            get
            {
                return this.currentSubfn;
            }

            internal set
            {
                this.currentSubfn = value;
            }
        }

        public byte IsRestricted
        {
            get
            {
                return this.isRestricted;
            }

            internal set
            {
                this.isRestricted = value;
            }
        }

        public uint CellTiming0
        {
            get
            {
                return this.cellTiming0;
            }

            internal set
            {
                this.cellTiming0 = value;
            }
        }

        public uint CellTiming1
        {
            get
            {
                return this.cellTiming1;
            }

            internal set
            {
                this.cellTiming1 = value;
            }
        }

        public ushort CellTimingSfn0
        {
            get
            {
                return this.cellTimingSfn0;
            }

            internal set
            {
                this.cellTimingSfn0 = value;
            }
        }

        public ushort CellTimingSfn1
        {
            get
            {
                return this.cellTimingSfn1;
            }

            internal set
            {
                this.cellTimingSfn1 = value;
            }
        }

        public double InstRsrpRx0_dBm
        {
            get
            {
                return this.instRsrpRx0;
            }

            internal set
            {
                this.instRsrpRx0 = value;
            }
        }

        public ushort skip0
        {
            get
            {
                return this.skip0Value;
            }

            internal set
            {
                this.skip0Value = value;
            }
        }

        public ushort skip1
        {
            get
            {
                return this.skip1Value;
            }

            internal set
            {
                this.skip1Value = value;
            }
        }

        public double InstRsrpRx1_dBm
        {
            get
            {
                return this.instRsrpRx1;
            }

            internal set
            {
                this.instRsrpRx1 = value;
            }
        }

        public byte skip2
        {
            get
            {
                return this.skip2Value;
            }

            internal set
            {
                this.skip2Value = value;
            }
        }

        public ushort skip3
        {
            get
            {
                return this.skip3Value;
            }

            internal set
            {
                this.skip3Value = value;
            }
        }

        public double InstMeasuredRsrp_dBm
        {
            get
            {
                return this.instMeasuredRsrp;
            }

            internal set
            {
                this.instMeasuredRsrp = value;
            }
        }

        public byte skip4
        {
            get
            {
                return this.skip4Value;
            }

            internal set
            {
                this.skip4Value = value;
            }
        }

        public ushort skip5
        {
            get
            {
                return this.skip5Value;
            }

            internal set
            {
                this.skip5Value = value;
            }
        }

        public double InstRsrqRx0_dB
        {
            get
            {
                return this.instRsrqRx0;
            }

            internal set
            {
                this.instRsrqRx0 = value;
            }
        }

        public ushort skip6
        {
            get
            {
                return this.skip6Value;
            }

            internal set
            {
                this.skip6Value = value;
            }
        }

        public double InstRsrqRx1_dB
        {
            get
            {
                return this.instRsrqRx1;
            }

            internal set
            {
                this.instRsrqRx1 = value;
            }
        }

        public double InstRsrq_dB
        {
            get
            {
                return this.instRsrq;
            }

            internal set
            {
                this.instRsrq = value;
            }
        }

        public double InstRssiRx0_dBm
        {
            get
            {
                return this.instRssiRx0;
            }

            internal set
            {
                this.instRssiRx0 = value;
            }
        }

        public double InstRssiRx1_dBm
        {
            get
            {
                return this.instRssiRx1;
            }

            internal set
            {
                this.instRssiRx1 = value;
            }
        }

        public double InstRssi_dBm
        {
            get
            {
                return this.instRssi;
            }

            internal set
            {
                this.instRssi = value;
            }
        }

        public ushort dVgaRxLog0
        {
            get
            {
                return this.dVgaRxLog0Value;
            }

            internal set
            {
                this.dVgaRxLog0Value = value;
            }
        }

        public ushort dVgaRxLog1
        {
            get
            {
                return this.dVgaRxLog1Value;
            }

            internal set
            {
                this.dVgaRxLog1Value = value;
            }
        }

        public ushort LnaGainRxLog0
        {
            get
            {
                return this.lnaGainRxLog0;
            }

            internal set
            {
                this.lnaGainRxLog0 = value;
            }
        }

        public ushort LnaGainRxLog1
        {
            get
            {
                return this.lnaGainRxLog1;
            }

            internal set
            {
                this.lnaGainRxLog1 = value;
            }
        }

        public ushort CqiWb
        {
            get
            {
                return this.cqiWb;
            }

            internal set
            {
                this.cqiWb = value;
            }
        }

        public ushort ResidualFrequencyError
        {
            get
            {
                return this.residualFrequencyError;
            }

            internal set
            {
                this.residualFrequencyError = value;
            }
        }

        public double SinrRx0_dB
        {
            get
            {
                return this.sinrRx0;
            }

            internal set
            {
                this.sinrRx0 = value;
            }
        }

        public double SinrRx1_dB
        {
            get
            {
                return this.sinrRx1;
            }

            internal set
            {
                this.sinrRx1 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] array = new byte[2];
            Cursor cursor2 = new ReverseCursor(16, true);
            array[0] = (byte) (value >> 8 & 255u);
            array[1] = (byte) (value & 255u);
            this.PhyCellId = (ushort) DataBitConverter.ToUInt32BigEndian(array, cursor2, 9);
            if (this.PhyCellId > 504)
            {
                context.AddRangeFaultWarning(TDec3Messages.PHYCELLID_OUT_OF_BOUNDS, this.PhyCellId, TDec3Messages.RANGALLOWED_0_504, cursor.BitPosition - 9, cursor.BitPosition - 1);
            }

            int index = (int) DataBitConverter.ToUInt32BigEndian(array, cursor2, 3);
            this.ServingCellIndex = (ServingCellIndex) index;
            cursor2.Move(4);

            byte[] word = ReadBigEndianWord(frame, cursor);
            Cursor wordCursor = new ReverseCursor(32, true);
            this.CurrentSfn = (ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 10);
            if (this.CurrentSfn > 1023)
            {
                context.AddRangeFaultWarning(TDec3Messages.SFN_OUT_OF_BOUNDS, this.CurrentSfn, TDec3Messages.RANGALLOWED_0_1023, cursor.BitPosition - 10, cursor.BitPosition - 1);
            }

            this.CurrentSubfn = (byte) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 4);
            if (this.CurrentSubfn > 9)
            {
                context.AddRangeFaultWarning(TDec3Messages.SUBFN_OUT_OF_BOUNDS, this.CurrentSubfn, TDec3Messages.RANGALLOWED_0_9, cursor.BitPosition - 4, cursor.BitPosition - 1);
            }

            wordCursor.Move(18);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            this.IsRestricted = (byte) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 1);
            this.CellTiming0 = DataBitConverter.ToUInt32BigEndian(word, wordCursor, 19);
            if (this.CellTiming0 > 307199u)
            {
                context.AddRangeFaultWarning(TDec3Messages.CELL_TIMING_OUT_OF_BOUNDS, this.CellTiming0, TDec3Messages.RANGALLOWED_0_307199, cursor.BitPosition - 19, cursor.BitPosition - 1);
            }

            wordCursor.Move(12);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            this.CellTiming1 = DataBitConverter.ToUInt32BigEndian(word, wordCursor, 19);
            if (this.CellTiming1 > 307199u)
            {
                context.AddRangeFaultWarning(TDec3Messages.TIME_SINCE_SFN_BOUNDARY_OUT_OF_BOUNDS, this.CellTiming1, TDec3Messages.RANGALLOWED_0_307199, cursor.BitPosition - 19, cursor.BitPosition - 1);
            }

            this.CellTimingSfn0 = (ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 10);
            wordCursor.Move(3);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            this.CellTimingSfn1 = (ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 10);
            Func<ushort, double> func = x => x / 16.0 - 180.0;
            this.InstRsrpRx0_dBm = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 12));
            this.skip0 = (ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 10);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            this.skip1 = (ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 12);
            func = x => x / 16.0 - 180.0;
            this.InstRsrpRx1_dBm = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 12));
            this.skip2 = DataBitConverter.ToByteBigEndian(word, wordCursor);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            this.skip3 = (ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 12);
            func = x => x / 16.0 - 180.0;
            this.InstMeasuredRsrp_dBm = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 12));
            this.skip4 = DataBitConverter.ToByteBigEndian(word, wordCursor);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            this.skip5 = (ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 12);
            func = x => Math.Min(0.0, x / 16.0 - 30.0);
            this.InstRsrqRx0_dB = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 10));
            this.skip6 = (ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 10);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            func = x => Math.Min(0.0, x / 16.0 - 30.0);
            this.InstRsrqRx1_dB = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 10));
            wordCursor.Move(10);
            func = x => Math.Min(0.0, x / 16.0 - 30.0);
            this.InstRsrq_dB = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 10));
            wordCursor.Move(2);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            wordCursor.Move(10);
            func = x => x / 16.0 - 110.0;
            this.InstRssiRx0_dBm = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 11));
            func = x => x / 16.0 - 110.0;
            this.InstRssiRx1_dBm = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 11));

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            func = x => x / 16.0 - 110.0;
            this.InstRssi_dBm = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 11));
            wordCursor.Move(21);

            cursor.Move(80);
            this.dVgaRxLog0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.dVgaRxLog1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.LnaGainRxLog0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.LnaGainRxLog1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.CqiWb = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ResidualFrequencyError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(64);

            word = ReadBigEndianWord(frame, cursor);
            wordCursor = new ReverseCursor(32, true);
            func = x => x * 0.1 - 20.0;
            this.SinrRx0_dB = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 9));
            func = x => x * 0.1 - 20.0;
            this.SinrRx1_dB = func.Invoke((ushort) DataBitConverter.ToUInt32BigEndian(word, wordCursor, 9));
            wordCursor.Move(14);
            cursor.Move(96);
        }

        private static byte[] ReadBigEndianWord(DataFrame frame, Cursor cursor)
        {
            uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] array = new byte[4];
            array[0] = (byte) (value >> 24 & 255u);
            array[1] = (byte) (value >> 16 & 255u);
            array[2] = (byte) (value >> 8 & 255u);
            array[3] = (byte) (value & 255u);
            return array;
        }
    }
}
