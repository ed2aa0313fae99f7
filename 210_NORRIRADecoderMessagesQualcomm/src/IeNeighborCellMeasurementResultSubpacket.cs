/*
 * Decodes one neighbor-cell measurement subpacket from a frame, picking the layout by the
 * subpacket version passed in. Versions 0 to 3 start with a 16-bit little-endian EARFCN and
 * versions 4 and above with a 32-bit one. The EARFCN is followed by a version-specific header,
 * which is a nested Tag class. Each tag reads its header bits into a local byte copy through a
 * separate reverse cursor. It then hands the frame cursor, now sitting past the header, to a
 * cell-list decoder together with the decoded cell count. Versions with no dedicated tag are read
 * through IeDummyIE instead, so the frame cursor still moves past the payload.
 */
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Holds the result of one Decode call. Only one EARFCN field and one version field are set by
    /// each call, and the rest stay null. Decode never clears fields, so reusing an instance can
    /// keep values from an earlier call.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighborCellMeasurementResultSubpacket
    	
    {
        // Fields
        private ushort? _OptionalEarfcn;
        /// <summary>
        /// Set only on the version 4-and-above path. On that path OptionalEarfcn is left untouched.
        /// </summary>
        private uint? _OptionalEarfcn32bits;
        /// <summary>
        /// Each of the four tag fields is filled only when SubpacketVersion equals its number
        /// exactly.
        /// </summary>
        private TagVersion1 _OptionalVersion1;
        private TagVersion2 _OptionalVersion2;
        private TagVersion3 _OptionalVersion3;
        private TagVersion4 _OptionalVersion4;
        /// <summary>
        /// Filled for any version without a dedicated tag, which is 0 on the 16-bit path and 5
        /// through 255 on the 32-bit path.
        /// </summary>
        private IeDummyIE _OptionalUnknownVersion;
        
        #region Custom Code :  IeNeighborCellMeasurementResultSubpacket
        
        // Custom properties
		
		public ushort? OptionalEarfcn
        {
            get { return _OptionalEarfcn; }
            internal set { _OptionalEarfcn = value; }
        }
		
        public uint? OptionalEarfcn32bits
        {
            get { return _OptionalEarfcn32bits; }
            internal set { _OptionalEarfcn32bits = value; }
        }
        
        public TagVersion1 OptionalVersion1
        {
            get { return _OptionalVersion1; }
            internal set { _OptionalVersion1 = value; }
        }
        
        public TagVersion2 OptionalVersion2
        {
            get { return _OptionalVersion2; }
            internal set { _OptionalVersion2 = value; }
        }
        
        public TagVersion3 OptionalVersion3
        {
            get { return _OptionalVersion3; }
            internal set { _OptionalVersion3 = value; }
        }
        
        public TagVersion4 OptionalVersion4
        {
            get { return _OptionalVersion4; }
            internal set { _OptionalVersion4 = value; }
        }
        
        public IeDummyIE OptionalUnknownVersion
        {
            get { return _OptionalUnknownVersion; }
            internal set { _OptionalUnknownVersion = value; }
        }

        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            // The width of the EARFCN depends on the version, so the branch must be taken before
            // any byte is read.
            if (SubpacketVersion < 4)
            {
                // Reads 16 bits little-endian at the frame cursor. The tag decoders below continue
                // from wherever this read leaves the cursor.
                _OptionalEarfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (SubpacketVersion == 1)
                {
                    TagVersion1 instance1 = new TagVersion1();
                    instance1.Decode(frame, cursor, context);
                    _OptionalVersion1 = instance1;
                }
                else if (SubpacketVersion == 2)
                {
                    TagVersion2 instance2 = new TagVersion2();
                    instance2.Decode(frame, cursor, context);
                    _OptionalVersion2 = instance2;
                }
                else if (SubpacketVersion == 3)
                {
                    TagVersion3 instance3 = new TagVersion3();
                    instance3.Decode(frame, cursor, context);
                    _OptionalVersion3 = instance3;
                }
                else
                {
                    // Reached for version 0, because a byte below 4 that is not 1, 2 or 3 can only
                    // be 0.
                    IeDummyIE instance = new IeDummyIE();
                    instance.Decode(frame, cursor, context);
                    _OptionalUnknownVersion = instance;
                }
            }
            else
            {
                // The 32-bit read is used for every version from 4 up, including versions that
                // then fall to the dummy decoder.
                _OptionalEarfcn32bits = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                // 0x0003FFFF is 262143, the largest 18-bit value. A larger EARFCN is still kept in
                // the field, and only a warning is recorded.
                if ((_OptionalEarfcn32bits != null) && (_OptionalEarfcn32bits > 0x0003FFFF))
                {
                    // The reported bit span is the 32 bits just consumed. For example, a cursor at
                    // bit 96 after the read gives the span 64 to 95.
                    context.AddRangeFaultWarning("OptionalEarfcn32bits", _OptionalEarfcn32bits, "OptionalEarfcn32bits", (cursor.BitPosition - 32), (cursor.BitPosition - 1));
                }

                if (SubpacketVersion == 4)
                {
                    TagVersion4 instance4 = new TagVersion4();
                    instance4.Decode(frame, cursor, context);
                    _OptionalVersion4 = instance4;
                }
                else
                {
                    // Covers versions 5 to 255, after their 32-bit EARFCN has already been read.
                    IeDummyIE instance = new IeDummyIE();
                    instance.Decode(frame, cursor, context);
                    _OptionalUnknownVersion = instance;
                }
            }
        }
        #endregion
        #region Custom Code :  TagVersion1
        /// <summary>
        /// Version 1 header: a 16-bit word holding a 5-bit cell count and a 2-bit duplexing mode,
        /// followed by the version-1 cell list.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            // Fields
            private byte _NumCells;
            private DuplexingMode _DuplexingMode;
            private IeNeighborCellMeasurementResultsSubpacketVersion1 _Version1;
            
            #region Custom Code :  TagVersion1
            
            // Custom properties
			public byte NumCells
            {
                get { return _NumCells; }
                internal set { _NumCells = value; }
            }

            public DuplexingMode DuplexingMode
            {
                get { return _DuplexingMode; }
                internal set { _DuplexingMode = value; }
            }

            public IeNeighborCellMeasurementResultsSubpacketVersion1 Version1
            {
                get { return _Version1; }
                internal set { _Version1 = value; }
            }
		
            // Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The 16-bit header is read from the frame cursor. The cell-list decode later
                // continues from that same cursor.
                UInt32 _b16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] _2bytes = new byte[2];

                // The high byte goes to index 0, so the copy is in big-endian order. For example,
                // wire bytes 0x34 0x12 give _b16 = 0x1234 and _2bytes = {0x12, 0x34}.
                _2bytes[0] = (byte)((_b16 >> 8) & 0xFF);
                _2bytes[1] = (byte)(_b16 & 0xFF);

                // This cursor walks only the local two-byte copy, so the field reads below do not
                // move the frame cursor.
                Cursor reverseCursor = new ReverseCursor(16, true);

                // Five bits give a count of 0 to 31. That count is how many cell entries the list
                // decoder reads.
                this.NumCells = (byte)DataBitConverter.ToUInt32BigEndian(_2bytes, reverseCursor, 5);

                // Two bits between the cell count and the duplexing mode are skipped.
                reverseCursor.Move(2);

                int _duplexingMode = (int)DataBitConverter.ToUInt32BigEndian(_2bytes, reverseCursor, 2);
                // The enum cast is unchecked, so a 2-bit value with no named DuplexingMode member
                // is still stored as that number.
                this.DuplexingMode = (DuplexingMode)_duplexingMode;

                // Skips the last 7 bits so that the widths sum to the whole header: 5 + 2 + 2 + 7
                // = 16. No field is read after it.
                reverseCursor.Move(7);

                IeNeighborCellMeasurementResultsSubpacketVersion1 Instance = new IeNeighborCellMeasurementResultsSubpacketVersion1();
                // The cell list starts in the frame right after the 16-bit header and contains
                // NumCells entries.
                Instance.Decode(frame, cursor, context, this.NumCells);
                Version1 = Instance;
            }
            #endregion
        }
        #endregion
        #region Custom Code :  TagVersion2
        /// <summary>
        /// Version 2 header: the same 16-bit bit layout as version 1, but the cells are decoded
        /// with the list type shared by versions 2 to 4.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion2
        {
            // Fields
            private byte _NumCells;
            private DuplexingMode _DuplexingMode;
            private IeNeighborCellMeasurementResultsSubpacketVersion2to4 _Version2;
            
            #region Custom Code :  TagVersion2
            
            // Custom properties
			public byte NumCells
            {
                get { return _NumCells; }
                internal set { _NumCells = value; }
            }

            public DuplexingMode DuplexingMode
            {
                get { return _DuplexingMode; }
                internal set { _DuplexingMode = value; }
            }

            public IeNeighborCellMeasurementResultsSubpacketVersion2to4 Version2
            {
                get { return _Version2; }
                internal set { _Version2 = value; }
            }
		
            // Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UInt32 _b16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] _2bytes = new byte[2];

                _2bytes[0] = (byte)((_b16 >> 8) & 0xFF);
                _2bytes[1] = (byte)(_b16 & 0xFF);

                Cursor reverseCursor = new ReverseCursor(16, true);

                this.NumCells = (byte)DataBitConverter.ToUInt32BigEndian(_2bytes, reverseCursor, 5);

                reverseCursor.Move(2);

                int _duplexingMode = (int)DataBitConverter.ToUInt32BigEndian(_2bytes, reverseCursor, 2);
                this.DuplexingMode = (DuplexingMode)_duplexingMode;

                reverseCursor.Move(7);

                IeNeighborCellMeasurementResultsSubpacketVersion2to4 Instance = new IeNeighborCellMeasurementResultsSubpacketVersion2to4();
                Instance.Decode(frame, cursor, context, this.NumCells);
                Version2 = Instance;
            }
            #endregion
        }
        #endregion
        #region Custom Code :  TagVersion3
        /// <summary>
        /// Version 3 header: the same as version 2, except that 3 of the 7 bits version 2 skips now
        /// carry a serving cell index.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion3
        {
            // Fields
            private byte _NumCells;
            private DuplexingMode _DuplexingMode;
            private ServingCellIndex _ServingCellIndex;
            private IeNeighborCellMeasurementResultsSubpacketVersion2to4 _Version3;
            
            #region Custom Code :  TagVersion3
            
            // Custom properties
			public byte NumCells
            {
                get { return _NumCells; }
                internal set { _NumCells = value; }
            }

            public DuplexingMode DuplexingMode
            {
                get { return _DuplexingMode; }
                internal set { _DuplexingMode = value; }
            }

            public ServingCellIndex ServingCellIndex
            {
                get { return _ServingCellIndex; }
                internal set { _ServingCellIndex = value; }
            }

            public IeNeighborCellMeasurementResultsSubpacketVersion2to4 Version3
            {
                get { return _Version3; }
                internal set { _Version3 = value; }
            }

            // Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                UInt32 _b16 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] _2bytes = new byte[2];

                _2bytes[0] = (byte)((_b16 >> 8) & 0xFF);
                _2bytes[1] = (byte)(_b16 & 0xFF);

                Cursor reverseCursor = new ReverseCursor(16, true);

                this.NumCells = (byte)DataBitConverter.ToUInt32BigEndian(_2bytes, reverseCursor, 5);

                reverseCursor.Move(2);

                int _duplexingMode = (int)DataBitConverter.ToUInt32BigEndian(_2bytes, reverseCursor, 2);
                this.DuplexingMode = (DuplexingMode)_duplexingMode;

                // Read straight after the duplexing mode with no gap. Its 3 bits give 0 to 7, cast
                // to ServingCellIndex without a range check.
                int _servingCellIndex = (int)DataBitConverter.ToUInt32BigEndian(_2bytes, reverseCursor, 3);
                this.ServingCellIndex = (ServingCellIndex)_servingCellIndex;

                // This skip completes the 16-bit header: 5 + 2 + 2 + 3 + 4 = 16.
                reverseCursor.Move(4);

                IeNeighborCellMeasurementResultsSubpacketVersion2to4 Instance = new IeNeighborCellMeasurementResultsSubpacketVersion2to4();
                Instance.Decode(frame, cursor, context, this.NumCells);
                Version3 = Instance;
            }
            #endregion
        }
        #endregion
        #region Custom Code :  TagVersion4
        /// <summary>
        /// Version 4 header: a 32-bit word with cell count, CntSwrp, duplexing mode and serving
        /// cell index, followed by the shared 2-to-4 cell list.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion4
        {
            // Fields
            private byte _NumCells;
            private byte _CntSwrp;
            private DuplexingMode _DuplexingMode;
            private ServingCellIndex _ServingCellIndex;
            private IeNeighborCellMeasurementResultsSubpacketVersion2to4 _Version4;
            
            #region Custom Code :  TagVersion4
            
            // Custom properties
			public byte NumCells
            {
                get { return _NumCells; }
                internal set { _NumCells = value; }
            }

            public byte CntSwrp
            {
                get { return _CntSwrp; }
                internal set { _CntSwrp = value; }
            }

            public DuplexingMode DuplexingMode
            {
                get { return _DuplexingMode; }
                internal set { _DuplexingMode = value; }
            }

            public ServingCellIndex ServingCellIndex
			{
                get { return _ServingCellIndex; }
                internal set { _ServingCellIndex = value; }
            }

            public IeNeighborCellMeasurementResultsSubpacketVersion2to4 Version4
            {
                get { return _Version4; }
                internal set { _Version4 = value; }
            }
		
            // Decode
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Unlike versions 1 to 3, the header here is 32 bits wide.
                UInt32 _b32 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] _4bytes = new byte[4];

                // The bytes are laid out most significant first. For example, wire bytes 0x78 0x56
                // 0x34 0x12 give _b32 = 0x12345678 and _4bytes = {0x12, 0x34, 0x56, 0x78}.
                _4bytes[0] = (byte)((_b32 >> 24) & 0xFF);
                _4bytes[1] = (byte)((_b32 >> 16) & 0xFF);
                _4bytes[2] = (byte)((_b32 >> 8) & 0xFF);
                _4bytes[3] = (byte)((_b32 >> 0) & 0xFF);

                Cursor reverseCursor = new ReverseCursor(32, true);

                this.NumCells = (byte)DataBitConverter.ToUInt32BigEndian(_4bytes, reverseCursor, 5);
                // CntSwrp takes the 2 bits that versions 1 to 3 skip. Because of that, this
                // version has no Move between the cell count and the duplexing mode.
                this.CntSwrp = (byte)DataBitConverter.ToUInt32BigEndian(_4bytes, reverseCursor, 2);

                int _duplexingMode = (int)DataBitConverter.ToUInt32BigEndian(_4bytes, reverseCursor, 2);
                this.DuplexingMode = (DuplexingMode)_duplexingMode;

                int _servingCellIndex = (int)DataBitConverter.ToUInt32BigEndian(_4bytes, reverseCursor, 3);
                this.ServingCellIndex = (ServingCellIndex)_servingCellIndex;

                // The remaining 20 bits are skipped, so that 5 + 2 + 2 + 3 + 20 = 32 covers the
                // full header word.
                reverseCursor.Move(20);

                IeNeighborCellMeasurementResultsSubpacketVersion2to4 Instance = new IeNeighborCellMeasurementResultsSubpacketVersion2to4();
                // The cell-list decoder reads NumCells entries, 0 to 31, from the frame cursor
                // right after the 32-bit header.
                Instance.Decode(frame, cursor, context, this.NumCells);
                Version4 = Instance;
            }
            #endregion
        }
        #endregion
    }
}
