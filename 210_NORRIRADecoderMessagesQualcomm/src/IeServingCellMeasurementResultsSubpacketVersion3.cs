using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeServingCellMeasurementResultsSubpacketVersion3 {

        ushort phyCellId;
        public ushort PhyCellId {
            get {
                return phyCellId;
            }
            internal set {
                phyCellId = value;
            }
        }

        ushort currentSfn;
        public ushort CurrentSfn {
            get {
                return currentSfn;
            }
            internal set {
                currentSfn = value;
            }
        }

        uint cellTiming0;
        public uint CellTiming0 {
            get {
                return cellTiming0;
            }
            internal set {
                cellTiming0 = value;
            }
        }

        uint cellTiming1;
        public uint CellTiming1 {
            get {
                return cellTiming1;
            }
            internal set {
                cellTiming1 = value;
            }
        }

        ushort cellTimingSfn0;
        public ushort CellTimingSfn0 {
            get {
                return cellTimingSfn0;
            }
            internal set {
                cellTimingSfn0 = value;
            }
        }

        ushort cellTimingSfn1;
        public ushort CellTimingSfn1 {
            get {
                return cellTimingSfn1;
            }
            internal set {
                cellTimingSfn1 = value;
            }
        }

        double instRsrpRx0;
        public double InstRsrpRx0_dBm {
            get {
                return instRsrpRx0;
            }
            internal set {
                instRsrpRx0 = value;
            }
        }

        ushort skipField0;
        public ushort skip0 {
            get {
                return skipField0;
            }
            internal set {
                skipField0 = value;
            }
        }

        ushort skipField1;
        public ushort skip1 {
            get {
                return skipField1;
            }
            internal set {
                skipField1 = value;
            }
        }

        double instRsrpRx1;
        public double InstRsrpRx1_dBm {
            get {
                return instRsrpRx1;
            }
            internal set {
                instRsrpRx1 = value;
            }
        }

        byte skipField2;
        public byte skip2 {
            get {
                return skipField2;
            }
            internal set {
                skipField2 = value;
            }
        }

        ushort skipField3;
        public ushort skip3 {
            get {
                return skipField3;
            }
            internal set {
                skipField3 = value;
            }
        }

        double instMeasuredRsrp;
        public double InstMeasuredRsrp_dBm {
            get {
                return instMeasuredRsrp;
            }
            internal set {
                instMeasuredRsrp = value;
            }
        }

        byte skipField4;
        public byte skip4 {
            get {
                return skipField4;
            }
            internal set {
                skipField4 = value;
            }
        }

        ushort skipField5;
        public ushort skip5 {
            get {
                return skipField5;
            }
            internal set {
                skipField5 = value;
            }
        }

        double instRsrqRx0;
        public double InstRsrqRx0_dB {
            get {
                return instRsrqRx0;
            }
            internal set {
                instRsrqRx0 = value;
            }
        }

        ushort skipField6;
        public ushort skip6 {
            get {
                return skipField6;
            }
            internal set {
                skipField6 = value;
            }
        }

        double instRsrqRx1;
        public double InstRsrqRx1_dB {
            get {
                return instRsrqRx1;
            }
            internal set {
                instRsrqRx1 = value;
            }
        }

        double instRsrq;
        public double InstRsrq_dB {
            get {
                return instRsrq;
            }
            internal set {
                instRsrq = value;
            }
        }

        double instRssiRx0;
        public double InstRssiRx0_dBm {
            get {
                return instRssiRx0;
            }
            internal set {
                instRssiRx0 = value;
            }
        }

        double instRssiRx1;
        public double InstRssiRx1_dBm {
            get {
                return instRssiRx1;
            }
            internal set {
                instRssiRx1 = value;
            }
        }

        double instRssi;
        public double InstRssi_dBm {
            get {
                return instRssi;
            }
            internal set {
                instRssi = value;
            }
        }

        ushort residualFrequencyError;
        public ushort ResidualFrequencyError {
            get {
                return residualFrequencyError;
            }
            internal set {
                residualFrequencyError = value;
            }
        }

        double sinrRx0;
        public double SinrRx0_dB {
            get {
                return sinrRx0;
            }
            internal set {
                sinrRx0 = value;
            }
        }

        double sinrRx1;
        public double SinrRx1_dB {
            get {
                return sinrRx1;
            }
            internal set {
                sinrRx1 = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion) {
            uint word0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] bytes0 = new byte[2];
            Cursor bits0 = new ReverseCursor(16, true);
            bytes0[0] = (byte)((word0 >> 8) & 0xFF);
            bytes0[1] = (byte)((word0) & 0xFF);
            PhyCellId = (ushort)DataBitConverter.ToUInt32BigEndian(bytes0, bits0, 9);
            if (PhyCellId > 504) {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 27821), PhyCellId, gnga8s.qfuvok("", 45461), cursor.BitPosition - 9, cursor.BitPosition - 1);
            }
            bits0.Move(7);

            uint word1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes1 = new byte[4];
            Cursor bits1 = new ReverseCursor(32, true);
            bytes1[0] = (byte)((word1 >> 24) & 0xFF);
            bytes1[1] = (byte)((word1 >> 16) & 0xFF);
            bytes1[2] = (byte)((word1 >> 8) & 0xFF);
            bytes1[3] = (byte)((word1) & 0xFF);
            CurrentSfn = (ushort)DataBitConverter.ToUInt32BigEndian(bytes1, bits1, 10);
            if (CurrentSfn > 1023) {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 61221), CurrentSfn, gnga8s.qfuvok("", 29197), cursor.BitPosition - 10, cursor.BitPosition - 1);
            }
            CellTiming0 = DataBitConverter.ToUInt32BigEndian(bytes1, bits1, 19);
            if (CellTiming0 > 307199) {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 11738), CellTiming0, gnga8s.qfuvok("", 65204), cursor.BitPosition - 19, cursor.BitPosition - 1);
            }
            bits1.Move(3);

            uint word2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes2 = new byte[4];
            Cursor bits2 = new ReverseCursor(32, true);
            bytes2[0] = (byte)((word2 >> 24) & 0xFF);
            bytes2[1] = (byte)((word2 >> 16) & 0xFF);
            bytes2[2] = (byte)((word2 >> 8) & 0xFF);
            bytes2[3] = (byte)((word2) & 0xFF);
            CellTiming1 = DataBitConverter.ToUInt32BigEndian(bytes2, bits2, 19);
            if (CellTiming1 > 307199) {
                context.AddRangeFaultWarning(gnga8s.qfuvok("", 1964), CellTiming1, gnga8s.qfuvok("", 65204), cursor.BitPosition - 19, cursor.BitPosition - 1);
            }
            CellTimingSfn0 = (ushort)DataBitConverter.ToUInt32BigEndian(bytes2, bits2, 10);
            bits2.Move(3);

            uint word3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes3 = new byte[4];
            Cursor bits3 = new ReverseCursor(32, true);
            bytes3[0] = (byte)((word3 >> 24) & 0xFF);
            bytes3[1] = (byte)((word3 >> 16) & 0xFF);
            bytes3[2] = (byte)((word3 >> 8) & 0xFF);
            bytes3[3] = (byte)((word3) & 0xFF);
            CellTimingSfn1 = (ushort)DataBitConverter.ToUInt32BigEndian(bytes3, bits3, 10);
            InstRsrpRx0_dBm = ConvertInstRsrpRx0((ushort)DataBitConverter.ToUInt32BigEndian(bytes3, bits3, 12));
            skip0 = (ushort)DataBitConverter.ToUInt32BigEndian(bytes3, bits3, 10);

            uint word4 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes4 = new byte[4];
            Cursor bits4 = new ReverseCursor(32, true);
            bytes4[0] = (byte)((word4 >> 24) & 0xFF);
            bytes4[1] = (byte)((word4 >> 16) & 0xFF);
            bytes4[2] = (byte)((word4 >> 8) & 0xFF);
            bytes4[3] = (byte)((word4) & 0xFF);
            skip1 = (ushort)DataBitConverter.ToUInt32BigEndian(bytes4, bits4, 12);
            InstRsrpRx1_dBm = ConvertInstRsrpRx1((ushort)DataBitConverter.ToUInt32BigEndian(bytes4, bits4, 12));
            skip2 = DataBitConverter.ToByteBigEndian(bytes4, bits4);

            uint word5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes5 = new byte[4];
            Cursor bits5 = new ReverseCursor(32, true);
            bytes5[0] = (byte)((word5 >> 24) & 0xFF);
            bytes5[1] = (byte)((word5 >> 16) & 0xFF);
            bytes5[2] = (byte)((word5 >> 8) & 0xFF);
            bytes5[3] = (byte)((word5) & 0xFF);
            skip3 = (ushort)DataBitConverter.ToUInt32BigEndian(bytes5, bits5, 12);
            InstMeasuredRsrp_dBm = ConvertInstMeasuredRsrp((ushort)DataBitConverter.ToUInt32BigEndian(bytes5, bits5, 12));
            skip4 = DataBitConverter.ToByteBigEndian(bytes5, bits5);

            uint word6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes6 = new byte[4];
            Cursor bits6 = new ReverseCursor(32, true);
            bytes6[0] = (byte)((word6 >> 24) & 0xFF);
            bytes6[1] = (byte)((word6 >> 16) & 0xFF);
            bytes6[2] = (byte)((word6 >> 8) & 0xFF);
            bytes6[3] = (byte)((word6) & 0xFF);
            skip5 = (ushort)DataBitConverter.ToUInt32BigEndian(bytes6, bits6, 12);
            InstRsrqRx0_dB = ConvertInstRsrqRx0((ushort)DataBitConverter.ToUInt32BigEndian(bytes6, bits6, 10));
            skip6 = (ushort)DataBitConverter.ToUInt32BigEndian(bytes6, bits6, 10);

            uint word7 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes7 = new byte[4];
            Cursor bits7 = new ReverseCursor(32, true);
            bytes7[0] = (byte)((word7 >> 24) & 0xFF);
            bytes7[1] = (byte)((word7 >> 16) & 0xFF);
            bytes7[2] = (byte)((word7 >> 8) & 0xFF);
            bytes7[3] = (byte)((word7) & 0xFF);
            InstRsrqRx1_dB = ConvertInstRsrqRx1((ushort)DataBitConverter.ToUInt32BigEndian(bytes7, bits7, 10));
            bits7.Move(10);
            InstRsrq_dB = ConvertInstRsrq((ushort)DataBitConverter.ToUInt32BigEndian(bytes7, bits7, 10));
            bits7.Move(2);

            uint word8 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes8 = new byte[4];
            Cursor bits8 = new ReverseCursor(32, true);
            bytes8[0] = (byte)((word8 >> 24) & 0xFF);
            bytes8[1] = (byte)((word8 >> 16) & 0xFF);
            bytes8[2] = (byte)((word8 >> 8) & 0xFF);
            bytes8[3] = (byte)((word8) & 0xFF);
            bits8.Move(10);
            Func<ushort, double> convertInstRssiRx0 = x => x / 16d - 110d;
            InstRssiRx0_dBm = convertInstRssiRx0((ushort)DataBitConverter.ToUInt32BigEndian(bytes8, bits8, 11));
            InstRssiRx1_dBm = ConvertInstRssiRx1((ushort)DataBitConverter.ToUInt32BigEndian(bytes8, bits8, 11));

            uint word9 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes9 = new byte[4];
            Cursor bits9 = new ReverseCursor(32, true);
            bytes9[0] = (byte)((word9 >> 24) & 0xFF);
            bytes9[1] = (byte)((word9 >> 16) & 0xFF);
            bytes9[2] = (byte)((word9 >> 8) & 0xFF);
            bytes9[3] = (byte)((word9) & 0xFF);
            Func<ushort, double> convertInstRssi = x => x / 16d - 110d;
            InstRssi_dBm = convertInstRssi((ushort)DataBitConverter.ToUInt32BigEndian(bytes9, bits9, 11));
            bits9.Move(21);

            cursor.Move(80);
            ResidualFrequencyError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(64);

            uint word10 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] bytes10 = new byte[4];
            Cursor bits10 = new ReverseCursor(32, true);
            bytes10[0] = (byte)((word10 >> 24) & 0xFF);
            bytes10[1] = (byte)((word10 >> 16) & 0xFF);
            bytes10[2] = (byte)((word10 >> 8) & 0xFF);
            bytes10[3] = (byte)((word10) & 0xFF);
            SinrRx0_dB = ConvertSinrRx0((ushort)DataBitConverter.ToUInt32BigEndian(bytes10, bits10, 9));
            Func<ushort, double> convertSinrRx1 = x => x * 0.1 - 20d;
            SinrRx1_dB = convertSinrRx1((ushort)DataBitConverter.ToUInt32BigEndian(bytes10, bits10, 9));
            bits10.Move(14);
            cursor.Move(96);
        }

        public IeServingCellMeasurementResultsSubpacketVersion3() {
        }

        private static double ConvertInstRsrpRx0(ushort x) {
            return x / 16d - 180d;
        }

        private static double ConvertInstRsrpRx1(ushort x) {
            return x / 16d - 180d;
        }

        private static double ConvertInstMeasuredRsrp(ushort x) {
            return x / 16d - 180d;
        }

        private static double ConvertInstRsrqRx0(ushort x) {
            return System.Math.Min(0d, x / 16d - 30d);
        }

        private static double ConvertInstRsrqRx1(ushort x) {
            return System.Math.Min(0d, x / 16d - 30d);
        }

        private static double ConvertInstRsrq(ushort x) {
            return System.Math.Min(0d, x / 16d - 30d);
        }

        private static double ConvertInstRssiRx1(ushort x) {
            return x / 16d - 110d;
        }

        private static double ConvertSinrRx0(ushort x) {
            return x * 0.1 - 20d;
        }
    }
}
