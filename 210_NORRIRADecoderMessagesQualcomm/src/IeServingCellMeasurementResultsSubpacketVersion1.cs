using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeServingCellMeasurementResultsSubpacketVersion1
    {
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

        private ushort phyCellId;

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

        private ushort currentSfn;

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

        private uint cellTiming0;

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

        private uint cellTiming1;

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

        private ushort cellTimingSfn0;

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

        private ushort cellTimingSfn1;

        public double InstRsrpRx0_dBm
        {
            get
            {
                return this.instRsrpRx0_dBm;
            }
            internal set
            {
                this.instRsrpRx0_dBm = value;
            }
        }

        private double instRsrpRx0_dBm;

        public double InstRsrpRx1_dBm
        {
            get
            {
                return this.instRsrpRx1_dBm;
            }
            internal set
            {
                this.instRsrpRx1_dBm = value;
            }
        }

        private double instRsrpRx1_dBm;

        public double InstMeasuredRsrp_dBm
        {
            get
            {
                return this.instMeasuredRsrp_dBm;
            }
            internal set
            {
                this.instMeasuredRsrp_dBm = value;
            }
        }

        private double instMeasuredRsrp_dBm;

        public double InstRsrqRx0_dB
        {
            get
            {
                return this.instRsrqRx0_dB;
            }
            internal set
            {
                this.instRsrqRx0_dB = value;
            }
        }

        private double instRsrqRx0_dB;

        public double InstRsrqRx1_dB
        {
            get
            {
                return this.instRsrqRx1_dB;
            }
            internal set
            {
                this.instRsrqRx1_dB = value;
            }
        }

        private double instRsrqRx1_dB;

        public double InstRsrq_dB
        {
            get
            {
                return this.instRsrq_dB;
            }
            internal set
            {
                this.instRsrq_dB = value;
            }
        }

        private double instRsrq_dB;

        public double InstRssiRx0_dBm
        {
            get
            {
                return this.instRssiRx0_dBm;
            }
            internal set
            {
                this.instRssiRx0_dBm = value;
            }
        }

        private double instRssiRx0_dBm;

        public double InstRssiRx1_dBm
        {
            get
            {
                return this.instRssiRx1_dBm;
            }
            internal set
            {
                this.instRssiRx1_dBm = value;
            }
        }

        private double instRssiRx1_dBm;

        public double InstRssi_dBm
        {
            get
            {
                return this.instRssi_dBm;
            }
            internal set
            {
                this.instRssi_dBm = value;
            }
        }

        private double instRssi_dBm;


        public IeServingCellMeasurementResultsSubpacketVersion1.TagExtension1 OptionalExtension1
        {
            get
            {
                return this.optionalExtension1;
            }
            internal set
            {
                this.optionalExtension1 = value;
            }
        }

        private IeServingCellMeasurementResultsSubpacketVersion1.TagExtension1 optionalExtension1;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            uint uInt32LittleEndian0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] array = new byte[2];
            Cursor reverseCursor = new ReverseCursor(16, true);
            array[0] = (byte)((uInt32LittleEndian0 >> 8 & 255U));
            array[1] = (byte)(uInt32LittleEndian0 & 255U);
            this.PhyCellId = (ushort)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 9);
            bool flag = this.PhyCellId > 504;
            if (flag)
            {
                context.AddRangeFaultWarning("PhyCellId ", this.PhyCellId, "", cursor.BitPosition - 9, cursor.BitPosition - 1);
            }
            reverseCursor.Move(7);
            uint uInt32LittleEndian = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] array2 = new byte[4];
            Cursor reverseCursor2 = new ReverseCursor(32, true);
            array2[0] = (byte)((uInt32LittleEndian >> 24 & 255U));
            array2[1] = (byte)((uInt32LittleEndian >> 16 & 255U));
            array2[2] = (byte)((uInt32LittleEndian >> 8 & 255U));
            array2[3] = (byte)(uInt32LittleEndian & 255U);
            this.CurrentSfn = (ushort)DataBitConverter.ToUInt32BigEndian(array2, reverseCursor2, 10);
            bool flag2 = this.CurrentSfn > 1023;
            if (flag2)
            {
                context.AddRangeFaultWarning("CurrentSfn ", this.CurrentSfn, "", cursor.BitPosition - 10, cursor.BitPosition - 1);
            }
            this.CellTiming0 = DataBitConverter.ToUInt32BigEndian(array2, reverseCursor2, 19);
            bool flag3 = this.CellTiming0 > 307199U;
            if (flag3)
            {
                context.AddRangeFaultWarning("CellTiming0 ", this.CellTiming0, "", cursor.BitPosition - 19, cursor.BitPosition - 1);
            }
            reverseCursor2.Move(3);
            uint uInt32LittleEndian2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] array3 = new byte[4];
            Cursor reverseCursor3 = new ReverseCursor(32, true);
            array3[0] = (byte)((uInt32LittleEndian2 >> 24 & 255U));
            array3[1] = (byte)((uInt32LittleEndian2 >> 16 & 255U));
            array3[2] = (byte)((uInt32LittleEndian2 >> 8 & 255U));
            array3[3] = (byte)(uInt32LittleEndian2 & 255U);
            this.CellTiming1 = DataBitConverter.ToUInt32BigEndian(array3, reverseCursor3, 19);
            bool flag4 = this.CellTiming1 > 307199U;
            if (flag4)
            {
                context.AddRangeFaultWarning("CellTiming1 ", this.CellTiming1, "", cursor.BitPosition - 19, cursor.BitPosition - 1);
            }
            this.CellTimingSfn0 = (ushort)DataBitConverter.ToUInt32BigEndian(array3, reverseCursor3, 10);
            reverseCursor3.Move(3);
            uint uInt32LittleEndian3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] array4 = new byte[4];
            Cursor reverseCursor4 = new ReverseCursor(32, true);
            array4[0] = (byte)((uInt32LittleEndian3 >> 24 & 255U));
            array4[1] = (byte)((uInt32LittleEndian3 >> 16 & 255U));
            array4[2] = (byte)((uInt32LittleEndian3 >> 8 & 255U));
            array4[3] = (byte)(uInt32LittleEndian3 & 255U);
            this.CellTimingSfn1 = (ushort)DataBitConverter.ToUInt32BigEndian(array4, reverseCursor4, 10);
            this.InstRsrpRx0_dBm = ConvertRsrpRx0((ushort)DataBitConverter.ToUInt32BigEndian(array4, reverseCursor4, 11));
            this.InstRsrpRx1_dBm = ConvertRsrpRx1((ushort)DataBitConverter.ToUInt32BigEndian(array4, reverseCursor4, 11));
            uint uInt32LittleEndian4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] array5 = new byte[4];
            Cursor reverseCursor5 = new ReverseCursor(32, true);
            array5[0] = (byte)((uInt32LittleEndian4 >> 24 & 255U));
            array5[1] = (byte)((uInt32LittleEndian4 >> 16 & 255U));
            array5[2] = (byte)((uInt32LittleEndian4 >> 8 & 255U));
            array5[3] = (byte)(uInt32LittleEndian4 & 255U);
            this.InstMeasuredRsrp_dBm = ConvertMeasuredRsrp((ushort)DataBitConverter.ToUInt32BigEndian(array5, reverseCursor5, 11));
            this.InstRsrqRx0_dB = ConvertRsrqRx0((ushort)DataBitConverter.ToUInt32BigEndian(array5, reverseCursor5, 9));
            this.InstRsrqRx1_dB = ConvertRsrqRx1((ushort)DataBitConverter.ToUInt32BigEndian(array5, reverseCursor5, 9));
            reverseCursor5.Move(3);
            uint uInt32LittleEndian5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] array6 = new byte[4];
            Cursor reverseCursor6 = new ReverseCursor(32, true);
            array6[0] = (byte)((uInt32LittleEndian5 >> 24 & 255U));
            array6[1] = (byte)((uInt32LittleEndian5 >> 16 & 255U));
            array6[2] = (byte)((uInt32LittleEndian5 >> 8 & 255U));
            array6[3] = (byte)(uInt32LittleEndian5 & 255U);
            this.InstRsrq_dB = ConvertRsrq((ushort)DataBitConverter.ToUInt32BigEndian(array6, reverseCursor6, 9));
            this.InstRssiRx0_dBm = ConvertRssiRx0((ushort)DataBitConverter.ToUInt32BigEndian(array6, reverseCursor6, 11));
            this.InstRssiRx1_dBm = ConvertRssiRx1((ushort)DataBitConverter.ToUInt32BigEndian(array6, reverseCursor6, 11));
            reverseCursor6.Move(1);
            uint uInt32LittleEndian6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] array7 = new byte[4];
            Cursor reverseCursor7 = new ReverseCursor(32, true);
            array7[0] = (byte)((uInt32LittleEndian6 >> 24 & 255U));
            array7[1] = (byte)((uInt32LittleEndian6 >> 16 & 255U));
            array7[2] = (byte)((uInt32LittleEndian6 >> 8 & 255U));
            array7[3] = (byte)(uInt32LittleEndian6 & 255U);
            this.InstRssi_dBm = (ushort)DataBitConverter.ToUInt32BigEndian(array7, reverseCursor7, 11) / 2.0 - 140.0;
            reverseCursor7.Move(21);
            bool flag5 = cursor.BitsLeft >= 178;
            if (flag5)
            {
                IeServingCellMeasurementResultsSubpacketVersion1.TagExtension1 tagExtension = new IeServingCellMeasurementResultsSubpacketVersion1.TagExtension1();
                tagExtension.Decode(frame, cursor, context);
                this.OptionalExtension1 = tagExtension;
            }
        }

        public IeServingCellMeasurementResultsSubpacketVersion1()
        {
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension1
        {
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

            private ushort residualFrequencyError;

            public double SinrRx0_dB
            {
                get
                {
                    return this.sinrRx0_dB;
                }
                internal set
                {
                    this.sinrRx0_dB = value;
                }
            }

            private double sinrRx0_dB;

            public double SinrRx1_dB
            {
                get
                {
                    return this.sinrRx1_dB;
                }
                internal set
                {
                    this.sinrRx1_dB = value;
                }
            }

            private double sinrRx1_dB;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(64);
                this.ResidualFrequencyError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.Move(80);
                uint uInt32LittleEndian = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] array = new byte[4];
                Cursor reverseCursor = new ReverseCursor(32, true);
                array[0] = (byte)((uInt32LittleEndian >> 24 & 255U));
                array[1] = (byte)((uInt32LittleEndian >> 16 & 255U));
                array[2] = (byte)((uInt32LittleEndian >> 8 & 255U));
                array[3] = (byte)(uInt32LittleEndian & 255U);
                this.SinrRx0_dB = ConvertSinrRx0((ushort)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 9));
                this.SinrRx1_dB = ConvertSinrRx1((ushort)DataBitConverter.ToUInt32BigEndian(array, reverseCursor, 9));
                reverseCursor.Move(14);
            }

            public TagExtension1()
            {
            }

            private static double ConvertSinrRx0(ushort x)
            {
                return x * 0.1 - 20.0;
            }

            private static double ConvertSinrRx1(ushort x)
            {
                return x * 0.1 - 20.0;
            }
        }

        private static double ConvertRsrpRx0(ushort x)
        {
            return x / 16.0 - 140.0;
        }

        private static double ConvertRsrpRx1(ushort x)
        {
            return x / 16.0 - 140.0;
        }

        private static double ConvertMeasuredRsrp(ushort x)
        {
            return x / 16.0 - 140.0;
        }

        private static double ConvertRsrqRx0(ushort x)
        {
            return x / 16.0 - 30.0;
        }

        private static double ConvertRsrqRx1(ushort x)
        {
            return x / 16.0 - 30.0;
        }

        private static double ConvertRsrq(ushort x)
        {
            return x / 16.0 - 30.0;
        }

        private static double ConvertRssiRx0(ushort x)
        {
            return x / 2.0 - 140.0;
        }

        private static double ConvertRssiRx1(ushort x)
        {
            return x / 2.0 - 140.0;
        }
    }
}
