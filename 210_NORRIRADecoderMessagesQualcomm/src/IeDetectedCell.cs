namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"EMPSL", @"2.0 (C#.NET)")]
    public class IeDetectedCell
    {

            private uint m_frameBoundaryHigher;

            public uint FrameBoundaryHigher
            {
            get
            {
            return m_frameBoundaryHigher;
            }
            internal set
            {
            m_frameBoundaryHigher = value;
            }
            }

            private uint m_frameBoundaryLower;

            public uint FrameBoundaryLower
            {
            get
            {
            return m_frameBoundaryLower;
            }
            internal set
            {
            m_frameBoundaryLower = value;
            }
            }

            private uint m_sssCorrValue;

            public uint SssCorrValue
            {
            get
            {
            return m_sssCorrValue;
            }
            internal set
            {
            m_sssCorrValue = value;
            }
            }

            private ushort m_pssCorrValue;

            public ushort PssCorrValue
            {
            get
            {
            return m_pssCorrValue;
            }
            internal set
            {
            m_pssCorrValue = value;
            }
            }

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

            private CellCyclicPrefixType m_cpType;

            public CellCyclicPrefixType CpType
            {
            get
            {
            return m_cpType;
            }
            internal set
            {
            m_cpType = value;
            }
            }

            private ushort m_freqOffsetEstimate;

            public ushort FreqOffsetEstimate
            {
            get
            {
            return m_freqOffsetEstimate;
            }
            internal set
            {
            m_freqOffsetEstimate = value;
            }
            }

        public void Decode (
        DataFrame frame, 
        Cursor cursor, 
        DecoderContext context)
        {
        // FrameBoundaryHigher
        FrameBoundaryHigher = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        // FrameBoundaryLower
        FrameBoundaryLower = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        // SssCorrValue
        SssCorrValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

        // PssCorrValue
        PssCorrValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        // ConvertFromBitArrayToInteger(iePhyCellId,16,0,9)
        {
        var bitArray = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
        byte[] __databytes__ = new byte[2];
        __databytes__[0] = (byte)(bitArray >> 8 & 0xFF);
        __databytes__[1] = (byte)(bitArray & 0xFF);
        NORRIRA.DataModel.Cursor __cursor__ = new NORRIRA.DataModel.ReverseCursor(16, true);
        CellId = (ushort)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 9);

        if (CellId > 503)
        {
        context.AddRangeFaultWarning("IeMeasurementResultsSubpacketVersion3.PhysicalCellId", CellId, "outsideNumericRange", cursor.BitPosition - 9, cursor.BitPosition - 1);
        }

        CpType = (NORRIRA.Decoder.Messages.Qualcomm.CellCyclicPrefixType)(uint)DataBitConverter.ToUInt32BigEndian(__databytes__, __cursor__, 2);

        __cursor__.Move(5);
        // FreqOffsetEstimate
        FreqOffsetEstimate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        cursor.Move(16);
        }
        }
        }

}
