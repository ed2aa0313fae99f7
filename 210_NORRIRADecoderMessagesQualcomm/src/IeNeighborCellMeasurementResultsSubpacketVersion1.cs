namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections.ObjectModel;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)")]
    public class IeNeighborCellMeasurementResultsSubpacketVersion1
    {

            private ReadOnlyCollection<NeighborCellsElement> m_neighborCells;

            public ReadOnlyCollection<NeighborCellsElement> NeighborCells
            {

            get
            {
            if (m_neighborCells == null)
            {
            m_neighborCells = new ReadOnlyCollection<NeighborCellsElement>(new List<NeighborCellsElement>());
            }
            return m_neighborCells;
            }
            internal set
            {
            m_neighborCells = value;
            }
            }

        public void Decode (
        DataFrame frame, 
        Cursor cursor, 
        DecoderContext context, 
        byte numCells)
        {

        // numcells in a NeihborCelElement is numcells in the header
        var numCellsAux = numCells > 256 ? 256 : numCells;
        List<NeighborCellsElement> neighborCell = new List<NeighborCellsElement>(numCellsAux);

        for (var i = 0; i < numCells; i++)
        {
        NeighborCellsElement neighborCells = new NeighborCellsElement();
        neighborCell.Add(neighborCells);
        neighborCells.Decode(frame, cursor, context);
        }

        NeighborCells = new ReadOnlyCollection<NeighborCellsElement>(neighborCell);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)")]
        public class NeighborCellsElement
        {

            private ushort m_cellId;

            public ushort CellId
            {
            get
            {
            return m_cellId;
            }
            internal set
            {
            m_cellId = value;
            }
            }

            private ushort m_ftlCumuFreqOffset;

            public ushort FtlCumuFreqOffset
            {
            get
            {
            return m_ftlCumuFreqOffset;
            }
            internal set
            {
            m_ftlCumuFreqOffset = value;
            }
            }

            private double m_instRsrpRx0_dBm;

            public double InstRsrpRx0_dBm
            {
            get
            {
            return m_instRsrpRx0_dBm;
            }
            internal set
            {
            m_instRsrpRx0_dBm = value;
            }
            }

            private double m_instRsrpRx1_dBm;

            public double InstRsrpRx1_dBm
            {
            get
            {
            return m_instRsrpRx1_dBm;
            }
            internal set
            {
            m_instRsrpRx1_dBm = value;
            }
            }

            private double m_instRsrp_dBm;

            public double InstRsrp_dBm
            {
            get
            {
            return m_instRsrp_dBm;
            }
            internal set
            {
            m_instRsrp_dBm = value;
            }
            }

            private double m_instRsrqRx0_dB;

            public double InstRsrqRx0_dB
            {
            get
            {
            return m_instRsrqRx0_dB;
            }
            internal set
            {
            m_instRsrqRx0_dB = value;
            }
            }

            private double m_instRsrqRx1_dB;

            public double InstRsrqRx1_dB
            {
            get
            {
            return m_instRsrqRx1_dB;
            }
            internal set
            {
            m_instRsrqRx1_dB = value;
            }
            }

            private double m_instRsrq_dB;

            public double InstRsrq_dB
            {
            get
            {
            return m_instRsrq_dB;
            }
            internal set
            {
            m_instRsrq_dB = value;
            }
            }

            private double m_instRssiRx0_dBm;

            public double InstRssiRx0_dBm
            {
            get
            {
            return m_instRssiRx0_dBm;
            }
            internal set
            {
            m_instRssiRx0_dBm = value;
            }
            }

            private double m_instRssiRx1_dBm;

            public double InstRssiRx1_dBm
            {
            get
            {
            return m_instRssiRx1_dBm;
            }
            internal set
            {
            m_instRssiRx1_dBm = value;
            }
            }

            private double m_instRssi_dBm;

            public double InstRssi_dBm
            {
            get
            {
            return m_instRssi_dBm;
            }
            internal set
            {
            m_instRssi_dBm = value;
            }
            }

        public void Decode (
        DataFrame frame, 
        Cursor cursor, 
        DecoderContext context)
        {
        // CellId, FtlCumuFreqOffset
        {
        byte[] __databytes__ = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
        NORRIRA.DataModel.Cursor __cursor__ = new NORRIRA.DataModel.ReverseCursor(32, true);
        CellId = (ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 9);

        if (CellId > 503)
        {
        context.AddRangeFaultWarning("IeMeasurementResultsSubpacketVersion3.PhysicalCellId", CellId, "outsideNumericRange", cursor.BitPosition - 9, cursor.BitPosition - 1);
        }

        FtlCumuFreqOffset = DataBitConverter.ToUInt16BigEndian(__databytes__, __cursor__);
        __cursor__.Move(7);
        }

        // InstRsrpRx0_dBm, InstRsrpRx1_dBm
        {
        byte[] __databytes__ = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
        NORRIRA.DataModel.Cursor __cursor__ = new NORRIRA.DataModel.ReverseCursor(32, true);
        InstRsrpRx0_dBm = ToRsrp((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 11));
        InstRsrpRx1_dBm = ToRsrp((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 11));
        __cursor__.Move(10);
        }

        // InstRsrp_dBm, InstRsrqRx0_dB, InstRsrqRx1_dB
        {
        byte[] __databytes__ = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
        NORRIRA.DataModel.Cursor __cursor__ = new NORRIRA.DataModel.ReverseCursor(32, true);
        InstRsrp_dBm = ToRsrp((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 11));
        InstRsrqRx0_dB = ToRsrq((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 9));
        InstRsrqRx1_dB = ToRsrq((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 9));
        __cursor__.Move(3);
        }

        // InstRsrq_dB, InstRssiRx0_dBm, InstRssiRx1_dBm
        {
        byte[] __databytes__ = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
        NORRIRA.DataModel.Cursor __cursor__ = new NORRIRA.DataModel.ReverseCursor(32, true);
        InstRsrq_dB = ToRsrq((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 9));
        InstRssiRx0_dBm = ToRssi((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 11));
        InstRssiRx1_dBm = ToRssi((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 11));
        __cursor__.Move(1);
        }

        // InstRssi_dBm
        {
        byte[] __databytes__ = ToBigEndianBytes(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32));
        NORRIRA.DataModel.Cursor __cursor__ = new NORRIRA.DataModel.ReverseCursor(32, true);
        InstRssi_dBm = ToRssi((ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 11));
        __cursor__.Move(21);
        }

        cursor.Move(160);
        }

        private static byte[] ToBigEndianBytes(uint bitArray)
        {
        byte[] __databytes__ = new byte[4];
        __databytes__[0] = (byte)(bitArray >> 24 & 0xFF);
        __databytes__[1] = (byte)(bitArray >> 16 & 0xFF);
        __databytes__[2] = (byte)(bitArray >> 8 & 0xFF);
        __databytes__[3] = (byte)(bitArray & 0xFF);
        return __databytes__;
        }

        private static double ToRsrp(ushort x)
        {
        return x / 16d - 140d;
        }

        private static double ToRsrq(ushort x)
        {
        return x / 16d - 30d;
        }

        private static double ToRssi(ushort x)
        {
        return x / 2d - 140d;
        }
        }
        }
}
