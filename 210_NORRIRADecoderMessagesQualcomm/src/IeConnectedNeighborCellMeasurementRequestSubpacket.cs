using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeConnectedNeighborCellMeasurementRequestSubpacket
    {
        private TagVersion1or2 optionalVersion1or2;
        private TagVersion3 optionalVersion3;
        private IeDummyIE optionalUnknownVersion;
        /// <summary>
        /// Get the OptionalVersion1or2
        /// </summary>
        /// <value>The OptionalVersion1or2.</value>
        public TagVersion1or2 OptionalVersion1or2
        {
            get
            {
                return this.optionalVersion1or2;
            }
            internal set
            {
                this.optionalVersion1or2 = value;
            }
        }
        /// <summary>
        /// Get the OptionalVersion3
        /// </summary>
        /// <value>The OptionalVersion3.</value>
        public TagVersion3 OptionalVersion3
        {
            get
            {
                return this.optionalVersion3;
            }
            internal set
            {
                this.optionalVersion3 = value;
            }
        }
        /// <summary>
        /// Get the OptionalUnknownVersion
        /// </summary>
        /// <value>The OptionalUnknownVersion.</value>
        public IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this.optionalUnknownVersion;
            }
            internal set
            {
                this.optionalUnknownVersion = value;
            }
        }
        /// <summary>
        /// Performs decoding of IeConnectedNeighborCellMeasurementRequestSubpacket
        /// </summary>
        /// <param name="frame">The DataFrame containing the data that should be decoded.</param>
        /// <param name="cursor">The Cursor information about data position.</param>
        /// <param name="context">The DecoderContext information about missing data.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion == 1)
            {
                TagVersion1or2 optionalVersion1or2 = new TagVersion1or2();
                optionalVersion1or2.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion1or2 = optionalVersion1or2;
            }
            else if (SubpacketVersion == 2)
            {
                TagVersion1or2 optionalVersion1or2 = new TagVersion1or2();
                optionalVersion1or2.Decode(frame, cursor, context, SubpacketVersion);
                this.OptionalVersion1or2 = optionalVersion1or2;
            }
            else if (SubpacketVersion == 3)
            {
                TagVersion3 optionalVersion3 = new TagVersion3();
                optionalVersion3.Decode(frame, cursor, context);
                this.OptionalVersion3 = optionalVersion3;
            }
            else
            {
                IeDummyIE optionalUnknownVersion = new IeDummyIE();
                optionalUnknownVersion.Decode(frame, cursor, context);
                this.OptionalUnknownVersion = optionalUnknownVersion;
            }
        }
        /// <summary>
        /// Constructor for IeConnectedNeighborCellMeasurementRequestSubpacket
        /// </summary>
        public IeConnectedNeighborCellMeasurementRequestSubpacket()
        {
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1or2
        {
            private byte numCells;
            private byte numRxAnt;
            private ushort earfcn;
            private TagVersion2 optionalVersion2;
            private byte swrp;
            private byte sp;
            private byte occasion;
            private byte numSpPerMp;
            private byte gapDuration;
            private byte gapMask;
            private IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 version1or2;
            /// <summary>
            /// Get the NumCells
            /// </summary>
            /// <value>The NumCells.</value>
            public byte NumCells
            {
                get
                {
                    return this.numCells;
                }
                internal set
                {
                    this.numCells = value;
                }
            }
            /// <summary>
            /// Get the NumRxAnt
            /// </summary>
            /// <value>The NumRxAnt.</value>
            public byte NumRxAnt
            {
                get
                {
                    return this.numRxAnt;
                }
                internal set
                {
                    this.numRxAnt = value;
                }
            }
            /// <summary>
            /// Get the Earfcn
            /// </summary>
            /// <value>The Earfcn.</value>
            public ushort Earfcn
            {
                get
                {
                    return this.earfcn;
                }
                internal set
                {
                    this.earfcn = value;
                }
            }
            /// <summary>
            /// Get the OptionalVersion2
            /// </summary>
            /// <value>The OptionalVersion2.</value>
            public TagVersion2 OptionalVersion2
            {
                get
                {
                    return this.optionalVersion2;
                }
                internal set
                {
                    this.optionalVersion2 = value;
                }
            }
            /// <summary>
            /// Get the Swrp
            /// </summary>
            /// <value>The Swrp.</value>
            public byte Swrp
            {
                get
                {
                    return this.swrp;
                }
                internal set
                {
                    this.swrp = value;
                }
            }
            /// <summary>
            /// Get the Sp
            /// </summary>
            /// <value>The Sp.</value>
            public byte Sp
            {
                get
                {
                    return this.sp;
                }
                internal set
                {
                    this.sp = value;
                }
            }
            /// <summary>
            /// Get the Occasion
            /// </summary>
            /// <value>The Occasion.</value>
            public byte Occasion
            {
                get
                {
                    return this.occasion;
                }
                internal set
                {
                    this.occasion = value;
                }
            }
            /// <summary>
            /// Get the NumSpPerMp
            /// </summary>
            /// <value>The NumSpPerMp.</value>
            public byte NumSpPerMp
            {
                get
                {
                    return this.numSpPerMp;
                }
                internal set
                {
                    this.numSpPerMp = value;
                }
            }
            /// <summary>
            /// Get the GapDuration
            /// </summary>
            /// <value>The GapDuration.</value>
            public byte GapDuration
            {
                get
                {
                    return this.gapDuration;
                }
                internal set
                {
                    this.gapDuration = value;
                }
            }
            /// <summary>
            /// Get the GapMask
            /// </summary>
            /// <value>The GapMask.</value>
            public byte GapMask
            {
                get
                {
                    return this.gapMask;
                }
                internal set
                {
                    this.gapMask = value;
                }
            }
            /// <summary>
            /// Get the Version1or2
            /// </summary>
            /// <value>The Version1or2.</value>
            public IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 Version1or2
            {
                get
                {
                    return this.version1or2;
                }
                internal set
                {
                    this.version1or2 = value;
                }
            }
            /// <summary>
            /// Performs decoding of TagVersion1or2
            /// </summary>
            /// <param name="frame">The DataFrame containing the data that should be decoded.</param>
            /// <param name="cursor">The Cursor information about data position.</param>
            /// <param name="context">The DecoderContext information about missing data.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
            {
                uint firstLong = frame.Data.ToUInt32LittleEndian(cursor, 32);
                byte[] longBytes = new byte[4];
                Cursor newCursor = new ReverseCursor(32, true);
                longBytes[0] = (byte)((firstLong >> 24) & 255);
                longBytes[1] = (byte)((firstLong >> 16) & 255);
                longBytes[2] = (byte)((firstLong >> 8) & 255);
                longBytes[3] = (byte)(firstLong & 255);
                this.NumCells = (byte)longBytes.ToUInt32BigEndian(newCursor, 4);
                this.NumRxAnt = (byte)longBytes.ToUInt32BigEndian(newCursor, 2);
                this.Earfcn = longBytes.ToUInt16BigEndian(newCursor);
                if (SubpacketVersion == 2)
                {
                    TagVersion2 optionalVersion2 = new TagVersion2();
                    optionalVersion2.Decode(new DataFrame(longBytes, longBytes.Length), newCursor, context);
                    this.OptionalVersion2 = optionalVersion2;
                }
                else
                {
                    newCursor.Move(10);
                }
                uint secondLong = frame.Data.ToUInt32LittleEndian(cursor, 32);
                longBytes = new byte[4];
                longBytes[0] = (byte)((secondLong >> 24) & 255);
                longBytes[1] = (byte)((secondLong >> 16) & 255);
                longBytes[2] = (byte)((secondLong >> 8) & 255);
                longBytes[3] = (byte)(secondLong & 255);
                newCursor = new ReverseCursor(32, true);
                this.Swrp = longBytes.ToByteBigEndian(newCursor);
                this.Sp = longBytes.ToByteBigEndian(newCursor);
                this.Occasion = (byte)longBytes.ToUInt32BigEndian(newCursor, 2);
                this.NumSpPerMp = (byte)longBytes.ToUInt32BigEndian(newCursor, 3);
                this.GapDuration = (byte)longBytes.ToUInt32BigEndian(newCursor, 4);
                this.GapMask = (byte)longBytes.ToUInt32BigEndian(newCursor, 1);
                newCursor.Move(6);
                IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 version1to3 = new IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3();
                version1to3.Decode(frame, cursor, context, this.NumCells);
                this.Version1or2 = version1to3;
            }
            /// <summary>
            /// Constructor for TagVersion1or2
            /// </summary>
            public TagVersion1or2()
            { 
            }
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion2
            {
                private ServingCellIndex servingCellIndex;
                /// <summary>
                /// Get the ServingCellIndex
                /// </summary>
                /// <value>The ServingCellIndex.</value>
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
                /// <summary>
                /// Performs decoding of TagVersion2
                /// </summary>
                /// <param name="frame">The DataFrame containing the data that should be decoded.</param>
                /// <param name="cursor">The Cursor information about data position.</param>
                /// <param name="context">The DecoderContext information about missing data.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    int intValue = (int)frame.Data.ToUInt32BigEndian(cursor, 3);
                    this.ServingCellIndex = (ServingCellIndex)intValue;
                    cursor.Move(7);
                }
                /// <summary>
                /// Constructor for TagVersion2
                /// </summary>
                public TagVersion2()
                {
                }
            }
        }
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion3
        {
            private uint earfcn;
            private byte numCells;
            private byte numRxAnt;
            private ServingCellIndex servingCellIndex;
            private byte swrp;
            private byte sp;
            private byte occasion;
            private byte numSpPerMp;
            private byte gapDuration;
            private byte gapMask;
            private IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 version3;
            /// <summary>
            /// Get the Earfcn
            /// </summary>
            /// <value>The Earfcn.</value>
            public uint Earfcn
            {
                get
                {
                    return this.earfcn;
                }
                internal set
                {
                    this.earfcn = value;
                }
            }
            /// <summary>
            /// Get the NumCells
            /// </summary>
            /// <value>The NumCells.</value>
            public byte NumCells
            {
                get
                {
                    return this.numCells;
                }
                internal set
                {
                    this.numCells = value;
                }
            }
            /// <summary>
            /// Get the NumRxAnt
            /// </summary>
            /// <value>The NumRxAnt.</value>
            public byte NumRxAnt
            {
                get
                {
                    return this.numRxAnt;
                }
                internal set
                {
                    this.numRxAnt = value;
                }
            }
            /// <summary>
            /// Get the ServingCellIndex
            /// </summary>
            /// <value>The ServingCellIndex.</value>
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
            /// <summary>
            /// Get the Swrp
            /// </summary>
            /// <value>The Swrp.</value>
            public byte Swrp
            {
                get
                {
                    return this.swrp;
                }
                internal set
                {
                    this.swrp = value;
                }
            }
            /// <summary>
            /// Get the Sp
            /// </summary>
            /// <value>The Sp.</value>
            public byte Sp
            {
                get
                {
                    return this.sp;
                }
                internal set
                {
                    this.sp = value;
                }
            }
            /// <summary>
            /// Get the Occasion
            /// </summary>
            /// <value>The Occasion.</value>
            public byte Occasion
            {
                get
                {
                    return this.occasion;
                }
                internal set
                {
                    this.occasion = value;
                }
            }
            /// <summary>
            /// Get the NumSpPerMp
            /// </summary>
            /// <value>The NumSpPerMp.</value>
            public byte NumSpPerMp
            {
                get
                {
                    return this.numSpPerMp;
                }
                internal set
                {
                    this.numSpPerMp = value;
                }
            }
            /// <summary>
            /// Get the GapDuration
            /// </summary>
            /// <value>The GapDuration.</value>
            public byte GapDuration
            {
                get
                {
                    return this.gapDuration;
                }
                internal set
                {
                    this.gapDuration = value;
                }
            }
            /// <summary>
            /// Get the GapMask
            /// </summary>
            /// <value>The GapMask.</value>
            public byte GapMask
            {
                get
                {
                    return this.gapMask;
                }
                internal set
                {
                    this.gapMask = value;
                }
            }
            /// <summary>
            /// Get the Version3
            /// </summary>
            /// <value>The Version3.</value>
            public IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 Version3
            {
                get
                {
                    return this.version3;
                }
                internal set
                {
                    this.version3 = value;
                }
            }
            /// <summary>
            /// Performs decoding of TagVersion3
            /// </summary>
            /// <param name="frame">The DataFrame containing the data that should be decoded.</param>
            /// <param name="cursor">The Cursor information about data position.</param>
            /// <param name="context">The DecoderContext information about missing data.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Earfcn = frame.Data.ToUInt32LittleEndian(cursor);
                uint firstLong = frame.Data.ToUInt32LittleEndian(cursor, 32);
                byte[] longBytes = new byte[4];
                Cursor newCursor = new ReverseCursor(32, true);
                longBytes[0] = (byte)((firstLong >> 24) & 255);
                longBytes[1] = (byte)((firstLong >> 16) & 255);
                longBytes[2] = (byte)((firstLong >> 8) & 255);
                longBytes[3] = (byte)(firstLong & 255);
                this.NumCells = (byte)longBytes.ToUInt32BigEndian(newCursor, 4);
                this.NumRxAnt = (byte)longBytes.ToUInt32BigEndian(newCursor, 2);
                int servingCellIndexInt = (int)longBytes.ToUInt32BigEndian(newCursor, 3);
                this.ServingCellIndex = (ServingCellIndex)servingCellIndexInt;
                newCursor.Move(23);
                uint secondLong = frame.Data.ToUInt32LittleEndian(cursor, 32);
                longBytes = new byte[4];
                longBytes[0] = (byte)((secondLong >> 24) & 255);
                longBytes[1] = (byte)((secondLong >> 16) & 255);
                longBytes[2] = (byte)((secondLong >> 8) & 255);
                longBytes[3] = (byte)(secondLong & 255);
                newCursor = new ReverseCursor(32, true);
                this.Swrp = longBytes.ToByteBigEndian(newCursor);
                this.Sp = longBytes.ToByteBigEndian(newCursor);
                this.Occasion = (byte)longBytes.ToUInt32BigEndian(newCursor, 2);
                this.NumSpPerMp = (byte)longBytes.ToUInt32BigEndian(newCursor, 3);
                this.GapDuration = (byte)longBytes.ToUInt32BigEndian(newCursor, 4);
                this.GapMask = (byte)longBytes.ToUInt32BigEndian(newCursor, 1);
                newCursor.Move(6);
                IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3 version1To3 = new IeConnectedNeighborCellMeasurementRequestSubpacketVersion1to3();
                version1To3.Decode(frame, cursor, context, this.NumCells);
                this.Version3 = version1To3;
            }
            /// <summary>
            /// Constructor for TagVersion3
            /// </summary>
            public TagVersion3()
            {
            }
        }
    }
}
