using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Information Element Serving Cell Measurements Subpacket Version-16
    /// </summary><remarks>
    /// <para>datamodel = LTE-RRC-OTA-Packet-v4.0.xml</para>
    /// <para>type = IE</para>
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeServingCellMeasurementResultsSubpacketVersion16
    {
        /// <summary>
        /// Physical Cell identity
        /// </summary>
        public ushort PhyCellId
        {
            get { return phyCellId; }
            internal set { phyCellId = value; }
        }
        private ushort phyCellId;
        
        /// <summary>
        /// Serving Cell Index
        /// </summary><remarks>
        /// <para>type = enumeration</para>
        /// </remarks>
        public ServingCellIndex ServingCellIndex
        {
            get { return servingCellIndex; }
            internal set { servingCellIndex = value; }
        }
        private ServingCellIndex servingCellIndex;
        
        /// <summary>
        /// Serving Cell SFN
        /// </summary>
        public ushort CurrentSfn
        {
            get { return currentSfn; }
            internal set { currentSfn = value; }
        }
        private ushort currentSfn;
        
        /// <summary>
        /// Serving Cell Subframe
        /// </summary>
        public byte CurrentSubfn
        {
            get { return currentSubfn; }
            internal set { currentSubfn = value; }
        }
        private byte currentSubfn;
        
        /// <summary>
        /// Cell blacklisted
        /// </summary>
        public byte IsRestricted
        {
            get { return isRestricted; }
            internal set { isRestricted = value; }
        }
        private byte isRestricted;
        
        /// <summary>
        /// SFN / cell timing measurement
        /// </summary>
        public uint CellTiming0
        {
            get { return cellTiming0; }
            internal set { cellTiming0 = value; }
        }
        private uint cellTiming0;
        
        /// <summary>
        /// SFN / cell timing measurement
        /// </summary>
        public uint CellTiming1
        {
            get { return cellTiming1; }
            internal set { cellTiming1 = value; }
        }
        private uint cellTiming1;
        
        /// <summary>
        /// SFN of cell timing
        /// </summary>
        public ushort CellTimingSfn0
        {
            get { return cellTimingSfn0; }
            internal set { cellTimingSfn0 = value; }
        }
        private ushort cellTimingSfn0;
        
        /// <summary>
        /// SFN of cell timing
        /// </summary>
        public ushort CellTimingSfn1
        {
            get { return cellTimingSfn1; }
            internal set { cellTimingSfn1 = value; }
        }
        private ushort cellTimingSfn1;
        
        /// <summary>
        /// Rx0 receive ant RSRP in dBm
        /// </summary>
        public double InstRsrpRx0_dBm
        {
            get { return instRsrpRx0_dBm; }
            internal set { instRsrpRx0_dBm = value; }
        }
        private double instRsrpRx0_dBm;
        
        public ushort skip0
        {
            get { return skip0Value; }
            internal set { skip0Value = value; }
        }
        private ushort skip0Value;
        
        public ushort skip1
        {
            get { return skip1Value; }
            internal set { skip1Value = value; }
        }
        private ushort skip1Value;
        
        /// <summary>
        /// Rx1 receive ant RSRP in dBm
        /// </summary>
        public double InstRsrpRx1_dBm
        {
            get { return instRsrpRx1_dBm; }
            internal set { instRsrpRx1_dBm = value; }
        }
        private double instRsrpRx1_dBm;
        
        public byte skip2
        {
            get { return skip2Value; }
            internal set { skip2Value = value; }
        }
        private byte skip2Value;
        
        public ushort skip3
        {
            get { return skip3Value; }
            internal set { skip3Value = value; }
        }
        private ushort skip3Value;
        
        /// <summary>
        /// rx measured RSRP in dBm
        /// </summary>
        public double InstMeasuredRsrp_dBm
        {
            get { return instMeasuredRsrp_dBm; }
            internal set { instMeasuredRsrp_dBm = value; }
        }
        private double instMeasuredRsrp_dBm;
        
        public byte skip4
        {
            get { return skip4Value; }
            internal set { skip4Value = value; }
        }
        private byte skip4Value;
        
        public ushort skip5
        {
            get { return skip5Value; }
            internal set { skip5Value = value; }
        }
        private ushort skip5Value;
        
        /// <summary>
        /// Rx0 ant signal quality in dB
        /// </summary>
        public double InstRsrqRx0_dB
        {
            get { return instRsrqRx0_dB; }
            internal set { instRsrqRx0_dB = value; }
        }
        private double instRsrqRx0_dB;
        
        public ushort skip6
        {
            get { return skip6Value; }
            internal set { skip6Value = value; }
        }
        private ushort skip6Value;
        
        /// <summary>
        /// Rx1 ant signal quality in dB
        /// </summary>
        public double InstRsrqRx1_dB
        {
            get { return instRsrqRx1_dB; }
            internal set { instRsrqRx1_dB = value; }
        }
        private double instRsrqRx1_dB;
        
        /// <summary>
        /// combined ant signal quality in dB
        /// </summary>
        public double InstRsrq_dB
        {
            get { return instRsrq_dB; }
            internal set { instRsrq_dB = value; }
        }
        private double instRsrq_dB;
        
        /// <summary>
        /// Rx0 receive ant RSSI in dBm
        /// </summary>
        public double InstRssiRx0_dBm
        {
            get { return instRssiRx0_dBm; }
            internal set { instRssiRx0_dBm = value; }
        }
        private double instRssiRx0_dBm;
        
        /// <summary>
        /// Rx1 receive ant RSSI in dBm
        /// </summary>
        public double InstRssiRx1_dBm
        {
            get { return instRssiRx1_dBm; }
            internal set { instRssiRx1_dBm = value; }
        }
        private double instRssiRx1_dBm;
        
        /// <summary>
        /// combined ant RSSI in dBm
        /// </summary>
        public double InstRssi_dBm
        {
            get { return instRssi_dBm; }
            internal set { instRssi_dBm = value; }
        }
        private double instRssi_dBm;
        
        /// <summary>
        /// average residual freqError
        /// </summary>
        public ushort ResidualFrequencyError
        {
            get { return residualFrequencyError; }
            internal set { residualFrequencyError = value; }
        }
        private ushort residualFrequencyError;
        
        /// <summary>
        /// SINR on rx0 in dB
        /// </summary>
        public double SinrRx0_dB
        {
            get { return sinrRx0_dB; }
            internal set { sinrRx0_dB = value; }
        }
        private double sinrRx0_dB;
        
        /// <summary>
        /// SINR on rx1 in dB
        /// </summary>
        public double SinrRx1_dB
        {
            get { return sinrRx1_dB; }
            internal set { sinrRx1_dB = value; }
        }
        private double sinrRx1_dB;
        
        /// <summary>
        /// Information Element Serving Cell Measurements Subpacket Version-16 Decode
        /// </summary>
        /// <param name="frame">A Data Frame</param>
        /// <param name="cursor">A working cursor</param>
        /// <param name="context">The Decoder Context</param>
        /// <remarks>
        /// <para>datamodel = LTE-RRC-OTA-Packet-v4.0.xml</para>
        /// <para>type = IE</para>
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            uint cellWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] cellBytes = new byte[2];
            Cursor cellCursor = new ReverseCursor(16, true);
            cellBytes[0] = (byte)(cellWord >> 8 & 255u);
            cellBytes[1] = (byte)(cellWord & 255u);
            PhyCellId = (ushort)DataBitConverter.ToUInt32BigEndian(cellBytes, cellCursor, 9);
            if (PhyCellId > 504)
                context.AddRangeFaultWarning("PhyCellId", PhyCellId, "Physical cell identity", cursor.BitPosition - 9, cursor.BitPosition - 1);
            int cellIndex = (int)DataBitConverter.ToUInt32BigEndian(cellBytes, cellCursor, 3);
            ServingCellIndex = (ServingCellIndex)cellIndex;
            cellCursor.Move(4);

            byte[] sfnBytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor sfnCursor = new ReverseCursor(32, true);
            CurrentSfn = (ushort)DataBitConverter.ToUInt32BigEndian(sfnBytes, sfnCursor, 10);
            if (CurrentSfn > 1023)
                context.AddRangeFaultWarning("", CurrentSfn, "", cursor.BitPosition - 10, cursor.BitPosition - 1);
            CurrentSubfn = (byte)DataBitConverter.ToUInt32BigEndian(sfnBytes, sfnCursor, 4);
            if (CurrentSubfn > 9)
                context.AddRangeFaultWarning("", CurrentSubfn, "", cursor.BitPosition - 4, cursor.BitPosition - 1);
            sfnCursor.Move(18);

            byte[] timing0Bytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor timing0Cursor = new ReverseCursor(32, true);
            IsRestricted = (byte)DataBitConverter.ToUInt32BigEndian(timing0Bytes, timing0Cursor, 1);
            CellTiming0 = DataBitConverter.ToUInt32BigEndian(timing0Bytes, timing0Cursor, 19);
            if (CellTiming0 > 307199u)
                context.AddRangeFaultWarning("", CellTiming0, "", cursor.BitPosition - 19, cursor.BitPosition - 1);
            timing0Cursor.Move(12);

            byte[] timing1Bytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor timing1Cursor = new ReverseCursor(32, true);
            CellTiming1 = DataBitConverter.ToUInt32BigEndian(timing1Bytes, timing1Cursor, 19);
            if (CellTiming1 > 307199u)
                context.AddRangeFaultWarning("", CellTiming1, "", cursor.BitPosition - 19, cursor.BitPosition - 1);
            CellTimingSfn0 = (ushort)DataBitConverter.ToUInt32BigEndian(timing1Bytes, timing1Cursor, 10);
            timing1Cursor.Move(3);

            byte[] rsrpRx0Bytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor rsrpRx0Cursor = new ReverseCursor(32, true);
            CellTimingSfn1 = (ushort)DataBitConverter.ToUInt32BigEndian(rsrpRx0Bytes, rsrpRx0Cursor, 10);
            Func<ushort, double> rsrpRx0Converter = x => x / 16d - 180d;
            InstRsrpRx0_dBm = rsrpRx0Converter((ushort)DataBitConverter.ToUInt32BigEndian(rsrpRx0Bytes, rsrpRx0Cursor, 12));
            skip0 = (ushort)DataBitConverter.ToUInt32BigEndian(rsrpRx0Bytes, rsrpRx0Cursor, 10);

            byte[] rsrpRx1Bytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor rsrpRx1Cursor = new ReverseCursor(32, true);
            skip1 = (ushort)DataBitConverter.ToUInt32BigEndian(rsrpRx1Bytes, rsrpRx1Cursor, 12);
            Func<ushort, double> rsrpRx1Converter = x => x / 16d - 180d;
            InstRsrpRx1_dBm = rsrpRx1Converter((ushort)DataBitConverter.ToUInt32BigEndian(rsrpRx1Bytes, rsrpRx1Cursor, 12));
            skip2 = DataBitConverter.ToByteBigEndian(rsrpRx1Bytes, rsrpRx1Cursor);

            byte[] measuredRsrpBytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor measuredRsrpCursor = new ReverseCursor(32, true);
            skip3 = (ushort)DataBitConverter.ToUInt32BigEndian(measuredRsrpBytes, measuredRsrpCursor, 12);
            Func<ushort, double> measuredRsrpConverter = x => x / 16d - 180d;
            InstMeasuredRsrp_dBm = measuredRsrpConverter((ushort)DataBitConverter.ToUInt32BigEndian(measuredRsrpBytes, measuredRsrpCursor, 12));
            skip4 = DataBitConverter.ToByteBigEndian(measuredRsrpBytes, measuredRsrpCursor);

            byte[] rsrqRx0Bytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor rsrqRx0Cursor = new ReverseCursor(32, true);
            skip5 = (ushort)DataBitConverter.ToUInt32BigEndian(rsrqRx0Bytes, rsrqRx0Cursor, 12);
            Func<ushort, double> rsrqRx0Converter = x => Math.Min(0d, x / 16d - 30d);
            InstRsrqRx0_dB = rsrqRx0Converter((ushort)DataBitConverter.ToUInt32BigEndian(rsrqRx0Bytes, rsrqRx0Cursor, 10));
            skip6 = (ushort)DataBitConverter.ToUInt32BigEndian(rsrqRx0Bytes, rsrqRx0Cursor, 10);

            byte[] rsrqBytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor rsrqCursor = new ReverseCursor(32, true);
            Func<ushort, double> rsrqRx1Converter = x => Math.Min(0d, x / 16d - 30d);
            InstRsrqRx1_dB = rsrqRx1Converter((ushort)DataBitConverter.ToUInt32BigEndian(rsrqBytes, rsrqCursor, 10));
            rsrqCursor.Move(10);
            Func<ushort, double> rsrqConverter = x => Math.Min(0d, x / 16d - 30d);
            InstRsrq_dB = rsrqConverter((ushort)DataBitConverter.ToUInt32BigEndian(rsrqBytes, rsrqCursor, 10));
            rsrqCursor.Move(2);

            byte[] rssiRxBytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor rssiRxCursor = new ReverseCursor(32, true);
            rssiRxCursor.Move(10);
            Func<ushort, double> rssiRx0Converter = x => x / 16d - 110d;
            InstRssiRx0_dBm = rssiRx0Converter((ushort)DataBitConverter.ToUInt32BigEndian(rssiRxBytes, rssiRxCursor, 11));
            Func<ushort, double> rssiRx1Converter = x => x / 16d - 110d;
            InstRssiRx1_dBm = rssiRx1Converter((ushort)DataBitConverter.ToUInt32BigEndian(rssiRxBytes, rssiRxCursor, 11));

            byte[] rssiBytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor rssiCursor = new ReverseCursor(32, true);
            Func<ushort, double> rssiConverter = x => x / 16d - 110d;
            InstRssi_dBm = rssiConverter((ushort)DataBitConverter.ToUInt32BigEndian(rssiBytes, rssiCursor, 11));
            rssiCursor.Move(21);
            cursor.Move(80);

            ResidualFrequencyError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            cursor.Move(64);

            byte[] sinrBytes = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
            Cursor sinrCursor = new ReverseCursor(32, true);
            Func<ushort, double> sinrRx0Converter = x => x * 0.1 - 20d;
            SinrRx0_dB = sinrRx0Converter((ushort)DataBitConverter.ToUInt32BigEndian(sinrBytes, sinrCursor, 9));
            Func<ushort, double> sinrRx1Converter = x => x * 0.1 - 20d;
            SinrRx1_dB = sinrRx1Converter((ushort)DataBitConverter.ToUInt32BigEndian(sinrBytes, sinrCursor, 9));
            sinrCursor.Move(14);
            cursor.Move(96);
        }

        public IeServingCellMeasurementResultsSubpacketVersion16()
        {
        }

        private static byte[] ToBigEndianBytes(uint word)
        {
            byte[] bytes = new byte[4];
            bytes[0] = (byte)(word >> 24 & 255u);
            bytes[1] = (byte)(word >> 16 & 255u);
            bytes[2] = (byte)(word >> 8 & 255u);
            bytes[3] = (byte)(word & 255u);
            return bytes;
        }
    }
}
