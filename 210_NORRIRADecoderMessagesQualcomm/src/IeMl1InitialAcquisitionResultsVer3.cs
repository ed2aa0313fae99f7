using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMl1InitialAcquisitionResultsVer3
    {
        private uint earfcnField;

        private byte bandField;

        private SystemDuplexMode duplexModeField;

        private Result acquisitionResultField;

        private byte minSearchHalfFramesField;

        private byte minSearchHalfFramesEarlyAbortField;

        private byte maxSearchHalfFramesField;

        private byte maxPbchFramesField;

        private byte numberOfBlockedCellsField;

        private byte numberOfPbchDecodeAttemptCellsField;

        private byte numberOfSearchResultsField;

        private ReadOnlyCollection<BlockedCellsElement> optionalBlockedCellsField;

        private ReadOnlyCollection<SearchResultsElement> optionalSearchResultsField;

        private ReadOnlyCollection<PbchDecodeAttemptCellsElement> optionalPbchDecodeAttemptCellsField;

        public uint Earfcn
        {
            get
            {
                return earfcnField;
            }
            internal set
            {
                earfcnField = value;
            }
        }

        public byte Band
        {
            get
            {
                return this.bandField;
            }
            internal set
            {
                this.bandField = value;
            }
        }

        public SystemDuplexMode DuplexMode
        {
            get
            {
                return this.duplexModeField;
            }
            internal set
            {
                duplexModeField = (SystemDuplexMode)value;
            }
        }


        public Result AcquisitionResult
        {
            get
            {
                return this.acquisitionResultField;
            }
            internal set
            {
                this.acquisitionResultField = value;
            }
        }

        public byte MinSearchHalfFrames
        {
            get
            {
                return this.minSearchHalfFramesField;
            }
            internal set
            {
                this.minSearchHalfFramesField = value;
            }
        }

        public byte MinSearchHalfFramesEarlyAbort
        {
            get
            {
                return this.minSearchHalfFramesEarlyAbortField;
            }
            internal set
            {
                this.minSearchHalfFramesEarlyAbortField = value;
            }
        }

        public byte MaxSearchHalfFrames
        {
            get
            {
                return this.maxSearchHalfFramesField;
            }
            internal set
            {
                this.maxSearchHalfFramesField = value;
            }
        }

        public byte MaxPbchFrames
        {
            get
            {
                return this.maxPbchFramesField;
            }
            internal set
            {
                this.maxPbchFramesField = value;
            }
        }

        public byte NumberOfBlockedCells
        {
            get
            {
                return this.numberOfBlockedCellsField;
            }
            internal set
            {
                this.numberOfBlockedCellsField = value;
            }
        }

        public byte NumberOfPbchDecodeAttemptCells
        {
            get
            {
                return this.numberOfPbchDecodeAttemptCellsField;
            }
            internal set
            {
                this.numberOfPbchDecodeAttemptCellsField = value;
            }
        }

        public byte NumberOfSearchResults
        {
            get
            {
                
                return this.numberOfSearchResultsField;
            }
            internal set
            {
                this.numberOfSearchResultsField = value;
            }
        }

        public ReadOnlyCollection<BlockedCellsElement> OptionalBlockedCells
        {
            get
            {
                return this.optionalBlockedCellsField;
            }
            internal set
            {
                this.optionalBlockedCellsField = value;
            }
        }

        public ReadOnlyCollection<SearchResultsElement> OptionalSearchResults
        {
            get
            {
                return this.optionalSearchResultsField;
            }
            internal set
            {
                this.optionalSearchResultsField = value;
            }
        }

        public ReadOnlyCollection<PbchDecodeAttemptCellsElement> OptionalPbchDecodeAttemptCells
        {
            get
            {
                return this.optionalPbchDecodeAttemptCellsField;
            }
            internal set
            {
                this.optionalPbchDecodeAttemptCellsField = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int ie;
            Earfcn = frame.Data.ToUInt32LittleEndian(cursor);
            uint tmp131 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                    byte[] tmp131Array = new byte[4];var tmp131Cursor = new ReverseCursor(32, true);tmp131Array[0] = (byte)((tmp131 >> 24) & 255);tmp131Array[1] = (byte)((tmp131 >> 16) & 255);tmp131Array[2] = (byte)((tmp131 >> 8) & 255);tmp131Array[3] = (byte)((tmp131 >> 0) & 255);
                    Band = (byte)tmp131Array.ToUInt32BigEndian(tmp131Cursor, 6);
                       if (Band > 40)
            context.AddRangeFaultWarning("Band {0} is greater than allowed", Band, "CellBandwidth allowed range is {0} and {1}", cursor.BitPosition - 6, cursor.BitPosition - 1);

                    int tmp132 = (int)(tmp131Array.ToUInt32BigEndian(tmp131Cursor, 1));
                    DuplexMode = (SystemDuplexMode)tmp132;
            int tmp133 = (int)(tmp131Array.ToUInt32BigEndian(tmp131Cursor, 1));
            AcquisitionResult = (Result)tmp133;
                    MinSearchHalfFrames = (byte)tmp131Array.ToUInt32BigEndian(tmp131Cursor, 5);
                        if (MinSearchHalfFrames < 1 || MinSearchHalfFrames > 4)
                        {
                            context.AddRangeFaultWarning("MinSearchHalfFrames {0} is not valid", MinSearchHalfFrames, "MinSearchHalfFrames valid range is {0} and {1}", cursor.BitPosition - 5, cursor.BitPosition - 1);
                        }
                    MinSearchHalfFramesEarlyAbort = (byte)tmp131Array.ToUInt32BigEndian(tmp131Cursor, 5);
                        if (MinSearchHalfFramesEarlyAbort < 1 || MinSearchHalfFramesEarlyAbort > 4)
                        {
                            context.AddRangeFaultWarning("MinSearchHalfFramesEarlyAbort {0} is invalid", MinSearchHalfFramesEarlyAbort, "MinSearchHalfFramesEarlyAbort valid range is {0} and {1}", cursor.BitPosition - 5, cursor.BitPosition - 1);
                        }
                    MaxSearchHalfFrames = (byte)tmp131Array.ToUInt32BigEndian(tmp131Cursor, 5);
                        if (MaxSearchHalfFrames < 1 || MaxSearchHalfFrames > 4)
                        {
                            context.AddRangeFaultWarning("MaxSearchHalfFrames {0} is invalid", MaxSearchHalfFrames, "MaxSearchHalfFrames valid range is {0} and {1}", cursor.BitPosition - 5, cursor.BitPosition - 1);

                        }
                    MaxPbchFrames = (byte)tmp131Array.ToUInt32BigEndian(tmp131Cursor, 5);
                        if (MaxPbchFrames > 31)
                        {
                            context.AddRangeFaultWarning("Wrong PbchFrames {0} value", (object)MaxPbchFrames, "PbchFrames valid range is {0} and {1}", cursor.BitPosition - 5, cursor.BitPosition - 1);
                        }
                    NumberOfBlockedCells = (byte)tmp131Array.ToUInt32BigEndian(tmp131Cursor, 3);
                        if (NumberOfBlockedCells > 4)
                        {
                            context.AddRangeFaultWarning("Exceeded maximum number of blocked cells object:NumberofBlockedcells={0}", NumberOfBlockedCells, "Number of blocked cell range is {0} and {1}", cursor.BitPosition - 3, cursor.BitPosition - 1);

                        }
                    tmp131Cursor.Move(1);
            uint tmp135 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                                                        byte[] tmp135Array = new byte[4];var tmp135Cursor = new ReverseCursor(32, true);
                    tmp135Array[0] = (byte)((tmp135 >> 24) & 255);tmp135Array[1] = (byte)((tmp135 >> 16) & 255);tmp135Array[2] = (byte)((tmp135 >> 8) & 255);tmp135Array[3] = (byte)((tmp135 >> 0) & 255);
                    NumberOfPbchDecodeAttemptCells = (byte)tmp135Array.ToUInt32BigEndian(tmp135Cursor, 3);
                        if (NumberOfPbchDecodeAttemptCells > 4)
                        {
                            context.AddRangeFaultWarning("Exceeded maximum number of Pbch DecodeAttemtCells object:NumberofPbchDecodeAttemptCells={0}", NumberOfPbchDecodeAttemptCells, "Number of blocked cell range is {0} and {1}", cursor.BitPosition - 3, cursor.BitPosition - 1);

                        }
                    NumberOfSearchResults = (byte)tmp135Array.ToUInt32BigEndian(tmp135Cursor, 4);
                        if (NumberOfSearchResults > 8)
                        {
                            context.AddRangeFaultWarning("Exceeded maximum number of Search Results object:NumberofSearchResults={0}", NumberOfSearchResults, "NumberofSearchResults is invalid. It shall be less than 8", cursor.BitPosition - 4, cursor.BitPosition - 1);

                        }
                    tmp135Cursor.Move(25);
            if (NumberOfBlockedCells > 0)
            {
                List<BlockedCellsElement> tmp154 = new List<BlockedCellsElement>((int)(NumberOfBlockedCells > 4UL ? 4 : NumberOfBlockedCells));
                for (ie = 0; (ie < 4) && (ie < NumberOfBlockedCells); ie++)
                {
                    BlockedCellsElement tmp153 = new BlockedCellsElement();
                    tmp153.Decode(frame, cursor, context);
                    tmp154.Add(tmp153);
                }
                OptionalBlockedCells = new System.Collections.ObjectModel.ReadOnlyCollection<BlockedCellsElement>(tmp154);
            }
            if (NumberOfSearchResults > 0)
            {
                List<SearchResultsElement> tmp156 = new List<SearchResultsElement>((NumberOfSearchResults > 8 ? 8 : NumberOfSearchResults));
                for (ie = 0; (ie < 8) && (ie < NumberOfSearchResults); ie++)
                {
                    SearchResultsElement tmp155 = new SearchResultsElement();
                    tmp155.Decode(frame, cursor, context);
                    tmp156.Add(tmp155);
                }
                OptionalSearchResults = new System.Collections.ObjectModel.ReadOnlyCollection<SearchResultsElement>(tmp156);
            }
            if (NumberOfPbchDecodeAttemptCells > 0)
            {
                List<PbchDecodeAttemptCellsElement> tmp158 = new List<PbchDecodeAttemptCellsElement>((NumberOfPbchDecodeAttemptCells > 4 ? 4 : NumberOfPbchDecodeAttemptCells));
                for (ie = 0; (ie < 4) && (ie < NumberOfPbchDecodeAttemptCells); ie++)
                {
                    PbchDecodeAttemptCellsElement tmp157 = new PbchDecodeAttemptCellsElement();
                    tmp157.Decode(frame, cursor, context);
                    tmp158.Add(tmp157);
                }
                OptionalPbchDecodeAttemptCells = new System.Collections.ObjectModel.ReadOnlyCollection<PbchDecodeAttemptCellsElement>(tmp158);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class BlockedCellsElement
        {
            private ushort physicalCellIdField;

            public ushort PhysicalCellId
            {
                get
                {
                    return this.physicalCellIdField;
                }
                internal set
                {
                    this.physicalCellIdField = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint tmp159 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                                                        byte[] tmp159Array = new byte[4];
                                                        tmp159Array[0] = (byte)((tmp159 >> 24) & 255);tmp159Array[1] = (byte)((tmp159 >> 16) & 255);tmp159Array[2] = (byte)((tmp159 >> 8) & 255);tmp159Array[3] = (byte)((tmp159 >> 0) & 255);
                                       var tmp159Cursor = new ReverseCursor(32, true);
                    PhysicalCellId = (ushort)tmp159Array.ToUInt32BigEndian(tmp159Cursor, 9);
                        if (PhysicalCellId > 504)
                        {
                            context.AddRangeFaultWarning("PhysicalCellID {0} is not valid", PhysicalCellId, "PhysicalCellID valid range is {0} and {1}", cursor.BitPosition - 9, cursor.BitPosition - 1);
                        }
                        tmp159Cursor.Move(23);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class SearchResultsElement
        {
            private short frameOffsetField;

            private uint sampleOffsetField;

            private ushort physicalCellIdField;

            private CyclicPrefix cyclicPrefixUsedField;

            private short frequencyOffset_HzField;

            private uint pssCorrelationResultField;

            private uint sssCorrelationResultField;

            public short FrameOffset
            {
                get
                {
                    return this.frameOffsetField;
                }
                internal set
                {
                    this.frameOffsetField = value;
                }
            }

            public uint SampleOffset
            {
                get
                {
                    return this.sampleOffsetField;
                }
                internal set
                {
                    this.sampleOffsetField = value;
                }
            }

            public ushort PhysicalCellId
            {
                get
                {
                    return this.physicalCellIdField;
                }
                internal set
                {
                    this.physicalCellIdField = value;
                }
            }

            public CyclicPrefix CyclicPrefixUsed
            {
                get
                {
                    return this.cyclicPrefixUsedField;
                }
                internal set
                {
                    this.cyclicPrefixUsedField = value;
                }
            }

            public short FrequencyOffset_Hz
            {
                get
                {
                    return this.frequencyOffset_HzField;
                }
                internal set
                {
                    this.frequencyOffset_HzField = value;
                }
            }

            public uint PssCorrelationResult
            {
                get
                {
                    return this.pssCorrelationResultField;
                }
                internal set
                {
                    this.pssCorrelationResultField = value;
                }
            }

            public uint SssCorrelationResult
            {
                get
                {
                    return this.sssCorrelationResultField;
                }
                internal set
                {
                    this.sssCorrelationResultField = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint tmp161 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                                                        byte[] tmp161Array = new byte[4];
                var tmp161Cursor = new ReverseCursor(32, true);
                    tmp161Array[0] = (byte)((tmp161 >> 24) & 255);tmp161Array[1] = (byte)((tmp161 >> 16) & 255);tmp161Array[2] = (byte)((tmp161 >> 8) & 255);tmp161Array[3] = (byte)((tmp161 >> 0) & 255);
                    FrameOffset = (short)tmp161Array.ToInt32BigEndian(tmp161Cursor, 11);
                        if (FrameOffset < -1 || FrameOffset > 1023)
                        {
                            context.AddRangeFaultWarning("FrameOffset {0} is not valid", FrameOffset, "FrameOffset valid range is {{-1,0,...,1023}", cursor.BitPosition - 11, cursor.BitPosition - 1);

                        }
                    SampleOffset = tmp161Array.ToUInt32BigEndian(tmp161Cursor, 19);
                        if (SampleOffset > 307199)
                        {
                            context.AddRangeFaultWarning("SampleOffset {0} is not valid", SampleOffset, "SampleOffset valid range is {0} and {1}", cursor.BitPosition - 19, cursor.BitPosition - 1);
                        }
                    tmp161Cursor.Move(2);
                uint tmp163 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                                                        byte[] tmp163Array = new byte[4];
                                       var tmp163Cursor = new ReverseCursor(32, true);
                        tmp163Array[0] = (byte)((tmp163 >> 24) & 255);tmp163Array[1] = (byte)((tmp163 >> 16) & 255);tmp163Array[2] = (byte)((tmp163 >> 8) & 255);tmp163Array[3] = (byte)((tmp163 >> 0) & 255);
                        PhysicalCellId = (ushort)tmp163Array.ToUInt32BigEndian(tmp163Cursor, 9);
                            if (PhysicalCellId > 504)
                            {
                                context.AddRangeFaultWarning("PhysicalCellID {0} is not valid", PhysicalCellId, "PhysicalCellID valid range is {0} and {1}", cursor.BitPosition - 9, cursor.BitPosition - 1);

                            }

                        int tmp164 = (int)(tmp163Array.ToUInt32BigEndian(tmp163Cursor, 1));
                        CyclicPrefixUsed = (CyclicPrefix)tmp164;
                        tmp163Cursor.Move(6);
                        FrequencyOffset_Hz = tmp163Array.ToInt16BigEndian(tmp163Cursor);
                PssCorrelationResult = frame.Data.ToUInt32LittleEndian(cursor);
                SssCorrelationResult = frame.Data.ToUInt32LittleEndian(cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class PbchDecodeAttemptCellsElement
        {
            private short frameOffsetField;

            private uint sampleOffsetField;

            private uint mibPayloadField;

            private short updatedFrequencyOffset_HzField;

            private ushort physicalCellIdField;

            private byte numberOfDecodeAttempts_framesField;

            private Result decodeResultField;

            private byte numberOfTxAntennasField;

            public short FrameOffset
            {
                get
                {
                    return this.frameOffsetField;
                }
                internal set
                {
                    this.frameOffsetField = value;
                }
            }

            public uint SampleOffset
            {
                get
                {
                    return this.sampleOffsetField;
                }
                internal set
                {
                    this.sampleOffsetField = value;
                }
            }

            public uint MibPayload
            {
                get
                {
                    return this.mibPayloadField;
                }
                internal set
                {
                    this.mibPayloadField = value;
                }
            }

            public short UpdatedFrequencyOffset_Hz
            {
                get
                {
                    return this.updatedFrequencyOffset_HzField;
                }
                internal set
                {
                    this.updatedFrequencyOffset_HzField = value;
                }
            }

            public ushort PhysicalCellId
            {
                get
                {
                    return this.physicalCellIdField;
                }
                internal set
                {
                    this.physicalCellIdField = value;
                }
            }

            public byte NumberOfDecodeAttempts_frames
            {
                get
                {
                    return this.numberOfDecodeAttempts_framesField;
                }
                internal set
                {
                    this.numberOfDecodeAttempts_framesField = value;
                }
            }

            public Result DecodeResult
            {
                get
                {
                    return this.decodeResultField;
                }
                internal set
                {
                    this.decodeResultField = value;
                }
            }

            public byte NumberOfTxAntennas
            {
                get
                {
                    return this.numberOfTxAntennasField;
                }
                internal set
                {
                    this.numberOfTxAntennasField = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint tmp166 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                                        byte[] tmp166Array = new byte[4];
                        var tmp166Cursor = new ReverseCursor(32, true);
                        tmp166Array[0] = (byte)((tmp166 >> 24) & 255);tmp166Array[1] = (byte)((tmp166 >> 16) & 255);tmp166Array[2] = (byte)((tmp166 >> 8) & 255);tmp166Array[3] = (byte)((tmp166 >> 0) & 255);
                        FrameOffset = (short)tmp166Array.ToInt32BigEndian(tmp166Cursor, 11);
                            if (FrameOffset < -1 || FrameOffset > 1023)
                            {
                                context.AddRangeFaultWarning("FrameOffset {0} is not valid", FrameOffset, "FrameOffset valid range is {{-1,0,...,1023}", cursor.BitPosition - 11, cursor.BitPosition - 1);

                            }

                        SampleOffset = tmp166Array.ToUInt32BigEndian(tmp166Cursor, 19);
                            if (SampleOffset > 307199)
                            {
                                context.AddRangeFaultWarning("SampleOffset {0} is not valid", SampleOffset, "SampleOffset valid range is {0} and {1}", cursor.BitPosition - 19, cursor.BitPosition - 1);
                            }
                tmp166Cursor.Move(2);
                MibPayload = frame.Data.ToUInt32LittleEndian(cursor);
                uint tmp168 = frame.Data.ToUInt32LittleEndian(cursor, 32);
                                                        byte[] tmp168Array = new byte[4];
                                       var tmp168Cursor = new ReverseCursor(32, true);
                        tmp168Array[0] = (byte)((tmp168 >> 24) & 255);tmp168Array[1] = (byte)((tmp168 >> 16) & 255);tmp168Array[2] = (byte)((tmp168 >> 8) & 255);tmp168Array[3] = (byte)((tmp168 >> 0) & 255);
                        UpdatedFrequencyOffset_Hz = tmp168Array.ToInt16BigEndian(tmp168Cursor);
                            PhysicalCellId = (ushort)tmp168Array.ToUInt32BigEndian(tmp168Cursor, 9);
                                if (PhysicalCellId > 504)
                                {
                                    context.AddRangeFaultWarning("PhysicalCellID {0} is not valid", PhysicalCellId, "PhysicalCellID valid range is {0} and {1}", cursor.BitPosition - 9, cursor.BitPosition - 1);

                                }

                            NumberOfDecodeAttempts_frames = (byte)tmp168Array.ToUInt32BigEndian(tmp168Cursor, 4);
                            int tmp169 = (int)(tmp168Array.ToUInt32BigEndian(tmp168Cursor, 1));
                            DecodeResult = (Result)tmp169;
                        NumberOfTxAntennas = (byte)tmp168Array.ToUInt32BigEndian(tmp168Cursor, 2);
            }
        }
    }
}
