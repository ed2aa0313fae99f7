using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeServingCellMeasurementResultsSubpacketVersion7
    {
        private ushort phyCellId;
        private ServingCellIndex servingCellIndex;
        private ushort currentSfn;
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
        private UInt16 residualFrequencyError;
        private double sinrRx0;
        private double sinrRx1;

        // Physical Cell Id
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

        // Serving Cell Index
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

        // Current System Frame Number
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

        // Cell timing Upper strip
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


        // Cell timing Lower strip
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


        // Not logged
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


        // Preferred Strip Sfn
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


        // Instantaneous Rx0 RSRP in dBm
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


        // Not logged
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


        // Not logged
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


        // Instantaneous Rx1 RSRP in dBm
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


        // Not logged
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


        // Not logged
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


        // Instantaneous pilot Measured RSRP in dBm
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


        // Not logged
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


        // Not logged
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


        // Rx0 RSRQ in dB (1/16 dB increments)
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


        // Not logged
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


        // Rx1 RSRQ in dB (1/16 dB increments)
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


        // RSRQ in dB (1/16 dB increments)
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


        // Rx0 RSSI in dBm (1/16 dBm increments)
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


        // Rx1 RSSI in dBm (1/16 dBm increments)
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


        // RSSI in dBm (1/16 dBm increments)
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


        // Measured Residual Frequency Error
        public UInt16 ResidualFrequencyError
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


        // SINR Rx0 in dB (1/10 dB increments)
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


        // SINR Rx1 in dB (1/10 dB increments)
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
            // Physical Cell Id
            byte[] b0 = new byte[4];
            Cursor c0 = new ReverseCursor(32, true);
            uint v0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b0[0] = (byte)((v0 >> 24) & 255);
            b0[1] = (byte)((v0 >> 16) & 255);
            b0[2] = (byte)((v0 >> 8) & 255);
            b0[3] = (byte)(v0 & 255);
            this.PhyCellId = (ushort)DataBitConverter.ToUInt32BigEndian(b0, c0, 9);
            if (PhyCellId > 504)
                context.AddRangeFaultWarning("PhyCellId", (object)PhyCellId, "ServingCellMeasurementResults", cursor.BitPosition - 9, cursor.BitPosition - 1);
            // Serving Cell Index
            this.ServingCellIndex = (ServingCellIndex)DataBitConverter.ToUInt32BigEndian(b0, c0, 3);
            c0.Move(20);
            // Current System Frame Number
            byte[] b1 = new byte[4];
            Cursor c1 = new ReverseCursor(32, true);
            uint v1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b1[0] = (byte)((v1 >> 24) & 255);
            b1[1] = (byte)((v1 >> 16) & 255);
            b1[2] = (byte)((v1 >> 8) & 255);
            b1[3] = (byte)(v1 & 255);
            this.CurrentSfn = (ushort)DataBitConverter.ToUInt32BigEndian(b1, c1, 10);
            if (CurrentSfn > 1023)
                context.AddRangeFaultWarning("CurrentSfn", (object)CurrentSfn, "ServingCellMeasurementResults", cursor.BitPosition - 10, cursor.BitPosition - 1);
            // Cell timing Upper strip
            this.CellTiming0 = DataBitConverter.ToUInt32BigEndian(b1, c1, 19);
            if (CellTiming0 > 307199)
                context.AddRangeFaultWarning("CellTiming0", (object)CellTiming0, "ServingCellMeasurementResults", cursor.BitPosition - 19, cursor.BitPosition - 1);
            c1.Move(3);
            // Cell timing Lower strip
            byte[] b2 = new byte[4];
            Cursor c2 = new ReverseCursor(32, true);
            uint v2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b2[0] = (byte)((v2 >> 24) & 255);
            b2[1] = (byte)((v2 >> 16) & 255);
            b2[2] = (byte)((v2 >> 8) & 255);
            b2[3] = (byte)(v2 & 255);
            this.CellTiming1 = DataBitConverter.ToUInt32BigEndian(b2, c2, 19);
            if (CellTiming1 > 307199)
                context.AddRangeFaultWarning("CellTiming1", (object)CellTiming1, "ServingCellMeasurementResults", cursor.BitPosition - 19, cursor.BitPosition - 1);
            // Not logged
            this.CellTimingSfn0 = (ushort)DataBitConverter.ToUInt32BigEndian(b2, c2, 10);
            c2.Move(3);
            // Preferred Strip Sfn
            byte[] b3 = new byte[4];
            Cursor c3 = new ReverseCursor(32, true);
            uint v3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b3[0] = (byte)((v3 >> 24) & 255);
            b3[1] = (byte)((v3 >> 16) & 255);
            b3[2] = (byte)((v3 >> 8) & 255);
            b3[3] = (byte)(v3 & 255);
            this.CellTimingSfn1 = (ushort)DataBitConverter.ToUInt32BigEndian(b3, c3, 10);
            // Instantaneous Rx0 RSRP in dBm
            var l0 = InstRsrpRx0_dBm = new Func<ushort, double>((ushort x) => x / 16.0 - 180.0).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b3, c3, 12));
            // Not logged
            this.skip0 = (ushort)DataBitConverter.ToUInt32BigEndian(b3, c3, 10);
            // Not logged
            byte[] b4 = new byte[4];
            Cursor c4 = new ReverseCursor(32, true);
            uint v4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b4[0] = (byte)((v4 >> 24) & 255);
            b4[1] = (byte)((v4 >> 16) & 255);
            b4[2] = (byte)((v4 >> 8) & 255);
            b4[3] = (byte)(v4 & 255);
            this.skip1 = (ushort)DataBitConverter.ToUInt32BigEndian(b4, c4, 12);
            // Instantaneous Rx1 RSRP in dBm
            var l1 = InstRsrpRx1_dBm = new Func<ushort, double>((ushort x) => x / 16.0 - 180.0).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b4, c4, 12));
            // Not logged
            this.skip2 = DataBitConverter.ToByteBigEndian(b4, c4);
            // Not logged
            byte[] b5 = new byte[4];
            Cursor c5 = new ReverseCursor(32, true);
            uint v5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b5[0] = (byte)((v5 >> 24) & 255);
            b5[1] = (byte)((v5 >> 16) & 255);
            b5[2] = (byte)((v5 >> 8) & 255);
            b5[3] = (byte)(v5 & 255);
            this.skip3 = (ushort)DataBitConverter.ToUInt32BigEndian(b5, c5, 12);
            // Instantaneous pilot Measured RSRP in dBm
            var l2 = InstMeasuredRsrp_dBm = new Func<ushort, double>((ushort x) => x / 16.0 - 180.0).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b5, c5, 12));
            // Not logged
            this.skip4 = DataBitConverter.ToByteBigEndian(b5, c5);
            // Not logged
            byte[] b6 = new byte[4];
            Cursor c6 = new ReverseCursor(32, true);
            uint v6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b6[0] = (byte)((v6 >> 24) & 255);
            b6[1] = (byte)((v6 >> 16) & 255);
            b6[2] = (byte)((v6 >> 8) & 255);
            b6[3] = (byte)(v6 & 255);
            this.skip5 = (ushort)DataBitConverter.ToUInt32BigEndian(b6, c6, 12);
            // Rx0 RSRQ in dB (1/16 dB increments)
            var l3 = InstRsrqRx0_dB = new Func<ushort, double>((ushort x) => Math.Min(0.0, x / 16.0 - 30.0)).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b6, c6, 10));
            // Not logged
            this.skip6 = (ushort)DataBitConverter.ToUInt32BigEndian(b6, c6, 10);
            // Rx1 RSRQ in dB (1/16 dB increments)
            byte[] b7 = new byte[4];
            Cursor c7 = new ReverseCursor(32, true);
            uint v7 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b7[0] = (byte)((v7 >> 24) & 255);
            b7[1] = (byte)((v7 >> 16) & 255);
            b7[2] = (byte)((v7 >> 8) & 255);
            b7[3] = (byte)(v7 & 255);
            var l4 = InstRsrqRx1_dB = new Func<ushort, double>((ushort x) => Math.Min(0.0, x / 16.0 - 30.0)).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b7, c7, 10));
            c7.Move(10);
            // RSRQ in dB (1/16 dB increments)
            var l5 = InstRsrq_dB = new Func<ushort, double>((ushort x) => Math.Min(0.0, x / 16.0 - 30.0)).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b7, c7, 10));
            c7.Move(2);
            // Rx0 RSSI in dBm (1/16 dBm increments)
            byte[] b8 = new byte[4];
            Cursor c8 = new ReverseCursor(32, true);
            uint v8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b8[0] = (byte)((v8 >> 24) & 255);
            b8[1] = (byte)((v8 >> 16) & 255);
            b8[2] = (byte)((v8 >> 8) & 255);
            b8[3] = (byte)(v8 & 255);
            c8.Move(10);
            var l6 = InstRssiRx0_dBm = new Func<ushort, double>((ushort x) => x / 16.0 - 110.0).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b8, c8, 11));
            // Rx1 RSSI in dBm (1/16 dBm increments)
            var l7 = InstRssiRx1_dBm = new Func<ushort, double>((ushort x) => x / 16.0 - 110.0).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b8, c8, 11));
            // RSSI in dBm (1/16 dBm increments)
            byte[] b9 = new byte[4];
            Cursor c9 = new ReverseCursor(32, true);
            uint v9 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b9[0] = (byte)((v9 >> 24) & 255);
            b9[1] = (byte)((v9 >> 16) & 255);
            b9[2] = (byte)((v9 >> 8) & 255);
            b9[3] = (byte)(v9 & 255);
            var l8 = InstRssi_dBm = new Func<ushort, double>((ushort x) => x / 16.0 - 110.0).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b9, c9, 11));
            c9.Move(21);
            // Measured Residual Frequency Error
            cursor.Move(80);
            this.ResidualFrequencyError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            cursor.Move(64);
            // SINR Rx0 in dB (1/10 dB increments)
            byte[] b10 = new byte[4];
            Cursor c10 = new ReverseCursor(32, true);
            uint v10 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            b10[0] = (byte)((v10 >> 24) & 255);
            b10[1] = (byte)((v10 >> 16) & 255);
            b10[2] = (byte)((v10 >> 8) & 255);
            b10[3] = (byte)(v10 & 255);
            var l9 = SinrRx0_dB = new Func<ushort, double>((ushort x) => x * 0.1 - 20.0).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b10, c10, 9));
            // SINR Rx1 in dB (1/10 dB increments)
            var l10 = SinrRx1_dB = new Func<ushort, double>((ushort x) => x * 0.1 - 20.0).Invoke((ushort)DataBitConverter.ToUInt32BigEndian(b10, c10, 9));
            c10.Move(14);

            cursor.Move(96);
        }
    }
}
