#pragma warning disable 1591



namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    using System.Text;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIdleModeNeighborCellMeasurementRequestSubpacket
    {
        
        private TagVersion1 m_optionalVersion1;
        
        private TagVersion2 m_optionalVersion2;
        
        private IeDummyIE m_optionalUnknownVersion;

        public TagVersion1 OptionalVersion1
        {
            get
            {
                return this.m_optionalVersion1;
            }
            internal set
            {
                this.m_optionalVersion1 = value;
            }
        }

        public TagVersion2 OptionalVersion2
        {
            get
            {
                return this.m_optionalVersion2;
            }
            internal set
            {
                this.m_optionalVersion2 = value;
            }
        }

        public IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this.m_optionalUnknownVersion;
            }
            internal set
            {
                this.m_optionalUnknownVersion = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if ((SubpacketVersion == 1))
            {
                TagVersion1 version1;
                version1 = new TagVersion1();
                version1.Decode(frame, cursor, context);
                this.OptionalVersion1 = version1;
            }
            else
            {
                if ((SubpacketVersion == 2))
                {
                    TagVersion2 version2;
                    version2 = new TagVersion2();
                    version2.Decode(frame, cursor, context);
                    this.OptionalVersion2 = version2;
                }
                else
                {
                    IeDummyIE unknownVersion;
                    unknownVersion = new IeDummyIE();
                    unknownVersion.Decode(frame, cursor, context);
                    this.OptionalUnknownVersion = unknownVersion;
                }
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {

            private System.Collections.ObjectModel.ReadOnlyCollection<TagVersion1.NeighborCellsElement> m_neighborCells;
            
            private ushort m_earfcn;
            
            private byte m_numCells;
            
            private byte m_numRxAnt;
            
            private DuplexingMode m_duplexingMode;

            public ushort Earfcn
            {
                get
                {
                    return this.m_earfcn;
                }
                internal set
                {
                    this.m_earfcn = value;
                }
            }

            public byte NumCells
            {
                get
                {
                    return this.m_numCells;
                }
                internal set
                {
                    this.m_numCells = value;
                }
            }

            public byte NumRxAnt
            {
                get
                {
                    return this.m_numRxAnt;
                }
                internal set
                {
                    this.m_numRxAnt = value;
                }
            }

            public DuplexingMode DuplexingMode
            {
                get
                {
                    return this.m_duplexingMode;
                }
                internal set
                {
                    this.m_duplexingMode = value;
                }
            }

            public ReadOnlyCollection<IeIdleModeNeighborCellMeasurementRequestSubpacket.TagVersion1.NeighborCellsElement> NeighborCells
            {
                get
                {
                    if ((this.m_neighborCells == null))
                    {
                        this.m_neighborCells = new System.Collections.ObjectModel.ReadOnlyCollection<TagVersion1.NeighborCellsElement>(new System.Collections.Generic.List<TagVersion1.NeighborCellsElement>());
                    }
                    return this.m_neighborCells;
                }
                internal set
                {
                    this.m_neighborCells = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                uint packedBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] packedBytes = new byte[2];
                Cursor bitCursor = new ReverseCursor(16, true);
                packedBytes[0] = ((byte)(((packedBits >> 8) & 255)));
                packedBytes[1] = ((byte)((packedBits & 255)));
                this.NumCells = ((byte)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 4)));
                this.NumRxAnt = ((byte)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 2)));
                int duplexingModeValue = ((int)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 2)));
                this.DuplexingMode = ((DuplexingMode)(duplexingModeValue));
                bitCursor.Move(8);
                int capacity = this.NumCells;
                if ((this.NumCells > 16))
                {
                    capacity = 16;
                }
                System.Collections.Generic.List<TagVersion1.NeighborCellsElement> neighborCellss = new System.Collections.Generic.List<TagVersion1.NeighborCellsElement>(capacity);
                int i = 0;
                for (
                ; ((i < 16) && (i < this.NumCells)); 
                i = (i + 1))
                {
                    TagVersion1.NeighborCellsElement neighborCell = new TagVersion1.NeighborCellsElement();
                    neighborCell.Decode(frame, cursor, context);
                    neighborCellss.Add(neighborCell);
                }
                this.NeighborCells = new System.Collections.ObjectModel.ReadOnlyCollection<TagVersion1.NeighborCellsElement>(neighborCellss);
            }
            
            [System.SerializableAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class NeighborCellsElement
            {
                
                private ushort m_cellId;
                
                private CellCyclicPrefixType m_cpType;
                
                private byte m_numTxAnt;
                
                private EnabledBit m_caldarioEnable;
                
                private EnabledBit m_ftlEnable;

                public ushort CellId
                {
                    get
                    {
                        return this.m_cellId;
                    }
                    internal set
                    {
                        this.m_cellId = value;
                    }
                }

                public CellCyclicPrefixType CpType
                {
                    get
                    {
                        return this.m_cpType;
                    }
                    internal set
                    {
                        this.m_cpType = value;
                    }
                }

                public byte NumTxAnt
                {
                    get
                    {
                        return this.m_numTxAnt;
                    }
                    internal set
                    {
                        this.m_numTxAnt = value;
                    }
                }

                public EnabledBit CaldarioEnable
                {
                    get
                    {
                        return this.m_caldarioEnable;
                    }
                    internal set
                    {
                        this.m_caldarioEnable = value;
                    }
                }

                public EnabledBit FtlEnable
                {
                    get
                    {
                        return this.m_ftlEnable;
                    }
                    internal set
                    {
                        this.m_ftlEnable = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint packedBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] packedBytes = new byte[4];
                    Cursor bitCursor = new ReverseCursor(32, true);
                    packedBytes[0] = ((byte)(((packedBits >> 24) & 255)));
                    packedBytes[1] = ((byte)(((packedBits >> 16) & 255)));
                    packedBytes[2] = ((byte)(((packedBits >> 8) & 255)));
                    packedBytes[3] = ((byte)((packedBits & 255)));
                    this.CellId = ((ushort)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 9)));
                    if ((this.CellId > 504))
                    {
                        context.AddRangeFaultWarning(gnga8s.qfuvok("", 39775), this.CellId, gnga8s.qfuvok("", 45461), (cursor.BitPosition - 9), (cursor.BitPosition - 1));
                    }
                    int cpTypeValue = ((int)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 2)));
                    this.CpType = ((CellCyclicPrefixType)(cpTypeValue));
                    this.NumTxAnt = ((byte)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 2)));
                    int caldarioEnableValue = ((int)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 1)));
                    this.CaldarioEnable = ((EnabledBit)(caldarioEnableValue));
                    int ftlEnableValue = ((int)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 1)));
                    this.FtlEnable = ((EnabledBit)(ftlEnableValue));
                    bitCursor.Move(17);
                    cursor.Move(96);
                }
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2
        {

            private System.Collections.ObjectModel.ReadOnlyCollection<TagVersion2.NeighborCellsElement> m_neighborCells;
            
            private uint m_earfcn;
            
            private byte m_numCells;
            
            private byte m_numRxAnt;
            
            private DuplexingMode m_duplexingMode;

            public uint Earfcn
            {
                get
                {
                    return this.m_earfcn;
                }
                internal set
                {
                    this.m_earfcn = value;
                }
            }

            public byte NumCells
            {
                get
                {
                    return this.m_numCells;
                }
                internal set
                {
                    this.m_numCells = value;
                }
            }

            public byte NumRxAnt
            {
                get
                {
                    return this.m_numRxAnt;
                }
                internal set
                {
                    this.m_numRxAnt = value;
                }
            }

            public DuplexingMode DuplexingMode
            {
                get
                {
                    return this.m_duplexingMode;
                }
                internal set
                {
                    this.m_duplexingMode = value;
                }
            }

            public System.Collections.ObjectModel.ReadOnlyCollection<IeIdleModeNeighborCellMeasurementRequestSubpacket.TagVersion2.NeighborCellsElement> NeighborCells
            {
                get
                {
                    if ((this.m_neighborCells == null))
                    {
                        this.m_neighborCells = new System.Collections.ObjectModel.ReadOnlyCollection<TagVersion2.NeighborCellsElement>(new System.Collections.Generic.List<TagVersion2.NeighborCellsElement>());
                    }
                    return this.m_neighborCells;
                }
                internal set
                {
                    this.m_neighborCells = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Earfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                uint packedBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] packedBytes = new byte[4];
                Cursor bitCursor = new ReverseCursor(32, true);
                packedBytes[0] = ((byte)(((packedBits >> 24) & 255)));
                packedBytes[1] = ((byte)(((packedBits >> 16) & 255)));
                packedBytes[2] = ((byte)(((packedBits >> 8) & 255)));
                packedBytes[3] = ((byte)((packedBits & 255)));
                this.NumCells = ((byte)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 4)));
                this.NumRxAnt = ((byte)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 2)));
                int duplexingModeValue = ((int)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 2)));
                this.DuplexingMode = ((DuplexingMode)(duplexingModeValue));
                bitCursor.Move(24);
                int capacity = this.NumCells;
                if ((this.NumCells > 16))
                {
                    capacity = 16;
                }
                System.Collections.Generic.List<TagVersion2.NeighborCellsElement> neighborCellss = new System.Collections.Generic.List<TagVersion2.NeighborCellsElement>(capacity);
                int i = 0;
                for (
                ; ((i < 16) && (i < this.NumCells)); 
                i = (i + 1))
                {
                    TagVersion2.NeighborCellsElement neighborCell = new TagVersion2.NeighborCellsElement();
                    neighborCell.Decode(frame, cursor, context);
                    neighborCellss.Add(neighborCell);
                }
                this.NeighborCells = new System.Collections.ObjectModel.ReadOnlyCollection<TagVersion2.NeighborCellsElement>(neighborCellss);
            }
            
            [System.SerializableAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class NeighborCellsElement
            {
                
                private ushort m_cellId;
                
                private CellCyclicPrefixType m_cpType;
                
                private byte m_numTxAnt;
                
                private EnabledBit m_caldarioEnable;
                
                private EnabledBit m_ftlEnable;
                
                private ushort m_frequencyOffset;
                
                private uint m_frameBoundaryRefTime1;
                
                private uint m_frameBoundaryRefTime2;
                
                private ushort m_totalTimingAdj1;
                
                private ushort m_totalTimingAdj2;

                public ushort CellId
                {
                    get
                    {
                        return this.m_cellId;
                    }
                    internal set
                    {
                        this.m_cellId = value;
                    }
                }

                public CellCyclicPrefixType CpType
                {
                    get
                    {
                        return this.m_cpType;
                    }
                    internal set
                    {
                        this.m_cpType = value;
                    }
                }

                public byte NumTxAnt
                {
                    get
                    {
                        return this.m_numTxAnt;
                    }
                    internal set
                    {
                        this.m_numTxAnt = value;
                    }
                }

                public EnabledBit CaldarioEnable
                {
                    get
                    {
                        return this.m_caldarioEnable;
                    }
                    internal set
                    {
                        this.m_caldarioEnable = value;
                    }
                }

                public EnabledBit FtlEnable
                {
                    get
                    {
                        return this.m_ftlEnable;
                    }
                    internal set
                    {
                        this.m_ftlEnable = value;
                    }
                }

                public ushort FrequencyOffset
                {
                    get
                    {
                        return this.m_frequencyOffset;
                    }
                    internal set
                    {
                        this.m_frequencyOffset = value;
                    }
                }

                public uint FrameBoundaryRefTime1
                {
                    get
                    {
                        return this.m_frameBoundaryRefTime1;
                    }
                    internal set
                    {
                        this.m_frameBoundaryRefTime1 = value;
                    }
                }

                public uint FrameBoundaryRefTime2
                {
                    get
                    {
                        return this.m_frameBoundaryRefTime2;
                    }
                    internal set
                    {
                        this.m_frameBoundaryRefTime2 = value;
                    }
                }

                public ushort TotalTimingAdj1
                {
                    get
                    {
                        return this.m_totalTimingAdj1;
                    }
                    internal set
                    {
                        this.m_totalTimingAdj1 = value;
                    }
                }

                public ushort TotalTimingAdj2
                {
                    get
                    {
                        return this.m_totalTimingAdj2;
                    }
                    internal set
                    {
                        this.m_totalTimingAdj2 = value;
                    }
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint packedBits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] packedBytes = new byte[4];
                    Cursor bitCursor = new ReverseCursor(32, true);
                    packedBytes[0] = ((byte)(((packedBits >> 24) & 255)));
                    packedBytes[1] = ((byte)(((packedBits >> 16) & 255)));
                    packedBytes[2] = ((byte)(((packedBits >> 8) & 255)));
                    packedBytes[3] = ((byte)((packedBits & 255)));
                    this.CellId = ((ushort)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 9)));
                    if ((this.CellId > 504))
                    {
                        context.AddRangeFaultWarning(gnga8s.qfuvok("", 39775), this.CellId, gnga8s.qfuvok("", 45461), (cursor.BitPosition - 9), (cursor.BitPosition - 1));
                    }
                    int cpTypeValue = ((int)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 2)));
                    this.CpType = ((CellCyclicPrefixType)(cpTypeValue));
                    this.NumTxAnt = ((byte)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 2)));
                    int caldarioEnableValue = ((int)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 1)));
                    this.CaldarioEnable = ((EnabledBit)(caldarioEnableValue));
                    int ftlEnableValue = ((int)(DataBitConverter.ToUInt32BigEndian(packedBytes, bitCursor, 1)));
                    this.FtlEnable = ((EnabledBit)(ftlEnableValue));
                    bitCursor.Move(1);
                    this.FrequencyOffset = DataBitConverter.ToUInt16BigEndian(packedBytes, bitCursor);
                    this.FrameBoundaryRefTime1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.FrameBoundaryRefTime2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.TotalTimingAdj1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.TotalTimingAdj2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }
            }
        }
    }
}
#pragma warning restore 1591
