using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.Qualcomm {
    /// <summary>
    /// LTE LL1 Serving Cell CER
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.QualcommLteLlServingCellCer), ParentMessage(45346, typeof(QualcommLteLogrecordMessage))]
    [DisplayName("LL1 Serving Cell CER")]
    public class QualcommLteLlServingCellCer
        : QualcommLteLogrecordMessage {
        
        /// <summary>
        /// See <see cref="Version"/>
        /// </summary>
        private byte _Version;
        private TagVersion1 _OptionalVersion1;
        private TagLt41 _OptionalLt41;
        private TagVersion41 _OptionalVersion41;
        
        /// <summary>
        /// A concrete subclass calls this method to identify a message of type <c>QualcommLteLlServingCellCer</c>.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlServingCellCer));
        }
        
        /// <summary>
        /// A concrete subclass calls this method to create a new <c>QualcommLteLlServingCellCer</c> message.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) {
            return new QualcommLteLlServingCellCer(identity, data);
        }
        
        /// <summary>
        /// Initialize a <see cref="QualcommLteLlServingCellCer"/>.
        /// </summary>
        protected QualcommLteLlServingCellCer(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        /// <summary>
        /// Version
        /// </summary>
        public byte Version {
            get {
                return _Version;
            }
            internal set {
                _Version = value;
            }
        }
        
        /// <summary>
        /// Present when the version is 1
        /// </summary>
        public TagVersion1 OptionalVersion1 {
            get {
                return _OptionalVersion1;
            }
            internal set {
                _OptionalVersion1 = value;
            }
        }
        
        /// <summary>
        /// Present when the version is below 41 and not 1
        /// </summary>
        public TagLt41 OptionalLt41 {
            get {
                return _OptionalLt41;
            }
            internal set {
                _OptionalLt41 = value;
            }
        }
        
        /// <summary>
        /// Present when the version is 41
        /// </summary>
        public TagVersion41 OptionalVersion41 {
            get {
                return _OptionalVersion41;
            }
            internal set {
                _OptionalVersion41 = value;
            }
        }
        
        /// <summary>
        /// Decodes the current message.
        /// </summary>
        /// <param name="frame">The data frame being decoded.</param>
        /// <param name="cursor">The cursor positioned at the point within the frame where the decoder last ended. The decoder must
        /// update the cursor's position as it progresses during decoding.</param>
        /// <param name="context">A decoding context that the decoder can use to raise fatal and non-fatal decoder exceptions and
        /// warnings.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version < 1 || Version > 41) {
                context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                    174, 209, 233, 176, 155, 173, 154, 168, 152, 180, 162
                                }, 5556, 0x7d05), Version, gnga8s.qfuvok(new byte[] {
                                    174, 209, 233, 176, 155, 173, 154, 168, 152, 180, 162
                                }, 17557, 0x818c), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (Version == 1) {
                TagVersion1 tagVersion1 = new TagVersion1();
                tagVersion1.Decode(frame, cursor, context);
                OptionalVersion1 = tagVersion1;
            }
            else if (Version < 41) {
                TagLt41 tagLt41 = new TagLt41();
                tagLt41.Decode(frame, cursor, context);
                OptionalLt41 = tagLt41;
            }
            else if (Version == 41) {
                TagVersion41 tagVersion41 = new TagVersion41();
                tagVersion41.Decode(frame, cursor, context);
                OptionalVersion41 = tagVersion41;
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1 {
            
            /// <summary>
            /// See <see cref="ServingCellId"/>
            /// </summary>
            private ushort _ServingCellId;
            
            /// <summary>
            /// See <see cref="SubframeNumber"/>
            /// </summary>
            private byte _SubframeNumber;
            
            /// <summary>
            /// See <see cref="SystemFrameNumber"/>
            /// </summary>
            private ushort _SystemFrameNumber;
            
            /// <summary>
            /// See <see cref="CerSize"/>
            /// </summary>
            private LteCerSize _CerSize;
            
            /// <summary>
            /// See <see cref="RxAntennaNumber"/>
            /// </summary>
            private byte _RxAntennaNumber;
            
            /// <summary>
            /// See <see cref="ScellNumberOfRecordsCerSize"/>
            /// </summary>
            private ushort _ScellNumberOfRecordsCerSize;
            
            /// <summary>
            /// See <see cref="CerPerRxTxPairRecords"/>
            /// </summary>
            private ReadOnlyCollection<ushort> _CerPerRxTxPairRecords;

            /// <summary>
            /// Serving cell ID
            /// </summary>
            public ushort ServingCellId {
                get {
                    return _ServingCellId;
                }
                internal set {
                    _ServingCellId = value;
                }
            }
            
            /// <summary>
            /// Subframe number (m)
            /// </summary>
            public byte SubframeNumber {
                get {
                    return _SubframeNumber;
                }
                internal set {
                    _SubframeNumber = value;
                }
            }
            
            /// <summary>
            /// System frame number (SFN)
            /// </summary>
            public ushort SystemFrameNumber {
                get {
                    return _SystemFrameNumber;
                }
                internal set {
                    _SystemFrameNumber = value;
                }
            }
            
            /// <summary>
            /// CE(R) size
            /// </summary>
            public LteCerSize CerSize {
                get {
                    return _CerSize;
                }
                internal set {
                    _CerSize = value;
                }
            }
            
            /// <summary>
            /// Receiver antenna index
            /// </summary>
            public byte RxAntennaNumber {
                get {
                    return _RxAntennaNumber;
                }
                internal set {
                    _RxAntennaNumber = value;
                }
            }
            
            /// <summary>
            /// The total number of map[ce_size] records for this 
            /// SFN / Subframe
            /// </summary>
            public ushort ScellNumberOfRecordsCerSize {
                get {
                    return _ScellNumberOfRecordsCerSize;
                }
                internal set {
                    _ScellNumberOfRecordsCerSize = value;
                }
            }
            
            /// <summary>
            /// CER values per Rx/Tx pair
            /// </summary>
            public ReadOnlyCollection<ushort> CerPerRxTxPairRecords {
                get {
                    if ((_CerPerRxTxPairRecords == null)) {
                        _CerPerRxTxPairRecords = new ReadOnlyCollection<ushort>(new List<ushort>());
                    }
                    return _CerPerRxTxPairRecords;
                }
                internal set {
                    _CerPerRxTxPairRecords = value;
                }
            }
            
            /// <summary>
            /// Decode the information object
            /// </summary>
            /// <param name="frame">The data frame being decoded.</param>
            /// <param name="cursor">The cursor positioned at the point where the tag begins. The decoder must update the cursor's position as it progresses during decoding.</param>
            /// <param name="context">A decoding context that the decoder can use to raise fatal and non-fatal decoder exceptions and warnings.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                uint leFourByteBlock = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] firstDataBlock = new byte[3];
                Cursor firstBlockCursor = new ReverseCursor(24, true);
                firstDataBlock[0] = (byte)((leFourByteBlock >> 16) & 0xFF);
                firstDataBlock[1] = (byte)((leFourByteBlock >> 8) & 0xFF);
                firstDataBlock[2] = (byte)(leFourByteBlock & 0xFF);
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 9);
                if ((ServingCellId > 504)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        182, 147, 181, 168, 187, 147, 168, 181, 152, 181
                                    }, 39, 0x9128), ServingCellId, gnga8s.qfuvok(new byte[] {
                                    182, 147, 181, 168, 187, 147, 168, 181, 152, 181
                                }, 9168, 0xdece), cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 4);
                if ((SubframeNumber > 9)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        166, 157, 151, 168, 187, 140, 171, 151, 140
                                    }, 47826, 0xdb9b), SubframeNumber, gnga8s.qfuvok(new byte[] {
                                    166, 157, 151, 168, 187, 140, 171, 151, 140
                                }, 10787, 0x977c), cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 10);
                firstBlockCursor.Move(1);
                uint beFourByteBlock = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] secondDataBlock = new byte[4];
                Cursor secondBlockCursor = new ReverseCursor(32, true);
                secondDataBlock[0] = (byte)((beFourByteBlock >> 24) & 0xFF);
                secondDataBlock[1] = (byte)((beFourByteBlock >> 16) & 0xFF);
                secondDataBlock[2] = (byte)((beFourByteBlock >> 8) & 0xFF);
                secondDataBlock[3] = (byte)(beFourByteBlock & 0xFF);
                int cerSizeValue = (int)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 3);
                CerSize = (LteCerSize)(cerSizeValue);
                RxAntennaNumber = (byte)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 1);
                secondBlockCursor.Move(18);
                ScellNumberOfRecordsCerSize = (ushort)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 10);
                if ((ScellNumberOfRecordsCerSize < 1) || (ScellNumberOfRecordsCerSize > 512)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        171, 168, 158, 177, 133, 173, 133, 183, 168, 155, 191, 183
                                    }, 48816, 0xc8d0), ScellNumberOfRecordsCerSize, gnga8s.qfuvok(new byte[] {
                                    171, 168, 158, 177, 133, 173, 133, 183, 168, 155, 191, 183
                                }, 11329, 0xa865), cursor.BitPosition - 10, cursor.BitPosition - 1);
                }
                int recordCapacity;
                if ((ScellNumberOfRecordsCerSize > 512)) {
                    recordCapacity = 512;
                }
                else {
                    recordCapacity = ScellNumberOfRecordsCerSize;
                }
                List<ushort> records = new List<ushort>(recordCapacity);
                for (int i = 0; ((i < 512) 
                            && (i < ScellNumberOfRecordsCerSize)); i++) {
                    records.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                CerPerRxTxPairRecords = new ReadOnlyCollection<ushort>(records);
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagLt41 {
            
            /// <summary>
            /// See <see cref="ServingCellId"/>
            /// </summary>
            private ushort _ServingCellId;
            
            /// <summary>
            /// See <see cref="SubframeNumber"/>
            /// </summary>
            private byte _SubframeNumber;
            
            /// <summary>
            /// See <see cref="SystemFrameNumber"/>
            /// </summary>
            private ushort _SystemFrameNumber;
            
            /// <summary>
            /// See <see cref="CerSize"/>
            /// </summary>
            private LteCerSize _CerSize;
            
            /// <summary>
            /// See <see cref="RxAntennaNumber"/>
            /// </summary>
            private byte _RxAntennaNumber;
            
            /// <summary>
            /// See <see cref="CarrierIndex"/>
            /// </summary>
            private CarrierIndex _CarrierIndex;
            
            /// <summary>
            /// See <see cref="ScellNumberOfRecordsCerSize"/>
            /// </summary>
            private ushort _ScellNumberOfRecordsCerSize;
            
            /// <summary>
            /// See <see cref="CerPerRxTxPairRecords"/>
            /// </summary>
            private ReadOnlyCollection<ushort> _CerPerRxTxPairRecords;

            /// <summary>
            /// Serving cell ID
            /// </summary>
            public ushort ServingCellId {
                get {
                    return _ServingCellId;
                }
                internal set {
                    _ServingCellId = value;
                }
            }
            
            /// <summary>
            /// Subframe number (m)
            /// </summary>
            public byte SubframeNumber {
                get {
                    return _SubframeNumber;
                }
                internal set {
                    _SubframeNumber = value;
                }
            }
            
            /// <summary>
            /// System frame number (SFN)
            /// </summary>
            public ushort SystemFrameNumber {
                get {
                    return _SystemFrameNumber;
                }
                internal set {
                    _SystemFrameNumber = value;
                }
            }
            
            /// <summary>
            /// CE(R) size
            /// </summary>
            public LteCerSize CerSize {
                get {
                    return _CerSize;
                }
                internal set {
                    _CerSize = value;
                }
            }
            
            /// <summary>
            /// Receiver antenna index
            /// </summary>
            public byte RxAntennaNumber {
                get {
                    return _RxAntennaNumber;
                }
                internal set {
                    _RxAntennaNumber = value;
                }
            }
            
            /// <summary>
            /// Component carrier index
            /// </summary>
            public CarrierIndex CarrierIndex {
                get {
                    return _CarrierIndex;
                }
                internal set {
                    _CarrierIndex = value;
                }
            }
            
            /// <summary>
            /// The total number of map[ce_size] records for this 
            /// SFN / Subframe
            /// </summary>
            public ushort ScellNumberOfRecordsCerSize {
                get {
                    return _ScellNumberOfRecordsCerSize;
                }
                internal set {
                    _ScellNumberOfRecordsCerSize = value;
                }
            }
            
            /// <summary>
            /// CER values per Rx/Tx pair
            /// </summary>
            public ReadOnlyCollection<ushort> CerPerRxTxPairRecords {
                get {
                    if ((_CerPerRxTxPairRecords == null)) {
                        _CerPerRxTxPairRecords = new ReadOnlyCollection<ushort>(new List<ushort>());
                    }
                    return _CerPerRxTxPairRecords;
                }
                internal set {
                    _CerPerRxTxPairRecords = value;
                }
            }
            
            /// <summary>
            /// Decode the information object
            /// </summary>
            /// <param name="frame">The data frame being decoded.</param>
            /// <param name="cursor">The cursor positioned at the point where the tag begins. The decoder must update the cursor's position as it progresses during decoding.</param>
            /// <param name="context">A decoding context that the decoder can use to raise fatal and non-fatal decoder exceptions and warnings.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                uint leFourByteBlock = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] firstDataBlock = new byte[3];
                Cursor firstBlockCursor = new ReverseCursor(24, true);
                firstDataBlock[0] = (byte)((leFourByteBlock >> 16) & 0xFF);
                firstDataBlock[1] = (byte)((leFourByteBlock >> 8) & 0xFF);
                firstDataBlock[2] = (byte)(leFourByteBlock & 0xFF);
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 9);
                if ((ServingCellId > 504)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        182, 147, 181, 168, 187, 147, 168, 181, 152, 181
                                    }, 39, 0x9128), ServingCellId, gnga8s.qfuvok(new byte[] {
                                    182, 147, 181, 168, 187, 147, 168, 181, 152, 181
                                }, 9168, 0xdece), cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 4);
                if ((SubframeNumber > 9)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        166, 157, 151, 168, 187, 140, 171, 151, 140
                                    }, 47826, 0xdb9b), SubframeNumber, gnga8s.qfuvok(new byte[] {
                                    166, 157, 151, 168, 187, 140, 171, 151, 140
                                }, 10787, 0x977c), cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 10);
                firstBlockCursor.Move(1);
                uint beFourByteBlock = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] secondDataBlock = new byte[4];
                Cursor secondBlockCursor = new ReverseCursor(32, true);
                secondDataBlock[0] = (byte)((beFourByteBlock >> 24) & 0xFF);
                secondDataBlock[1] = (byte)((beFourByteBlock >> 16) & 0xFF);
                secondDataBlock[2] = (byte)((beFourByteBlock >> 8) & 0xFF);
                secondDataBlock[3] = (byte)(beFourByteBlock & 0xFF);
                int cerSizeValue = (int)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 3);
                CerSize = (LteCerSize)(cerSizeValue);
                RxAntennaNumber = (byte)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 1);
                secondBlockCursor.Move(14);
                int carrierIndexValue = (int)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 4);
                this.CarrierIndex = (CarrierIndex)(carrierIndexValue);
                ScellNumberOfRecordsCerSize = (ushort)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 10);
                if ((ScellNumberOfRecordsCerSize < 1) || (ScellNumberOfRecordsCerSize > 512)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        171, 168, 158, 177, 133, 173, 133, 183, 168, 155, 191, 183
                                    }, 48816, 0xc8d0), ScellNumberOfRecordsCerSize, gnga8s.qfuvok(new byte[] {
                                    171, 168, 158, 177, 133, 173, 133, 183, 168, 155, 191, 183
                                }, 11329, 0xa865), cursor.BitPosition - 10, cursor.BitPosition - 1);
                }
                int recordCapacity;
                if ((ScellNumberOfRecordsCerSize > 512)) {
                    recordCapacity = 512;
                }
                else {
                    recordCapacity = ScellNumberOfRecordsCerSize;
                }
                List<ushort> records = new List<ushort>(recordCapacity);
                for (int i = 0; ((i < 512) 
                            && (i < ScellNumberOfRecordsCerSize)); i++) {
                    records.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
                }
                CerPerRxTxPairRecords = new ReadOnlyCollection<ushort>(records);
            }
        }
        
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion41 {
            
            /// <summary>
            /// See <see cref="SystemFrameNumber"/>
            /// </summary>
            private ushort _SystemFrameNumber;
            
            /// <summary>
            /// See <see cref="SubframeNumber"/>
            /// </summary>
            private byte _SubframeNumber;
            
            /// <summary>
            /// See <see cref="ServingCellId"/>
            /// </summary>
            private ushort _ServingCellId;
            
            /// <summary>
            /// See <see cref="CarrierIndex"/>
            /// </summary>
            private CarrierIndex _CarrierIndex;
            
            /// <summary>
            /// See <see cref="ExpSeRx0"/>
            /// </summary>
            private byte _ExpSeRx0;
            
            /// <summary>
            /// See <see cref="ExpSeRx1"/>
            /// </summary>
            private byte _ExpSeRx1;
            
            /// <summary>
            /// See <see cref="ScellNumberOfRecordsCerSize"/>
            /// </summary>
            private ushort _ScellNumberOfRecordsCerSize;
            
            /// <summary>
            /// See <see cref="CerPerRxTxPairRecords"/>
            /// </summary>
            private ReadOnlyCollection<CerPerRxTxPairRecordsElement> _CerPerRxTxPairRecords;

            public ushort SystemFrameNumber {
                get {
                    return _SystemFrameNumber;
                }
                internal set {
                    _SystemFrameNumber = value;
                }
            }
            
            public byte SubframeNumber {
                get {
                    return _SubframeNumber;
                }
                internal set {
                    _SubframeNumber = value;
                }
            }
            
            /// <summary>
            /// Serving cell ID
            /// </summary>
            public ushort ServingCellId {
                get {
                    return _ServingCellId;
                }
                internal set {
                    _ServingCellId = value;
                }
            }
            
            /// <summary>
            /// Carrier Index
            /// </summary>
            public CarrierIndex CarrierIndex {
                get {
                    return _CarrierIndex;
                }
                internal set {
                    _CarrierIndex = value;
                }
            }
            
            /// <summary>
            /// ExpSe at RX0
            /// </summary>
            public byte ExpSeRx0 {
                get {
                    return _ExpSeRx0;
                }
                internal set {
                    _ExpSeRx0 = value;
                }
            }
            
            /// <summary>
            /// ExpSe at RX1
            /// </summary>
            public byte ExpSeRx1 {
                get {
                    return _ExpSeRx1;
                }
                internal set {
                    _ExpSeRx1 = value;
                }
            }
            
            /// <summary>
            /// Number of Records per CERSize
            /// </summary>
            public ushort ScellNumberOfRecordsCerSize {
                get {
                    return _ScellNumberOfRecordsCerSize;
                }
                internal set {
                    _ScellNumberOfRecordsCerSize = value;
                }
            }
            
            /// <summary>
            /// See <see cref="CerPerRxTxPairRecordsElement"/>
            /// </summary>
            public ReadOnlyCollection<CerPerRxTxPairRecordsElement> CerPerRxTxPairRecords {
                get {
                    if ((_CerPerRxTxPairRecords == null)) {
                        _CerPerRxTxPairRecords = new ReadOnlyCollection<CerPerRxTxPairRecordsElement>(new List<CerPerRxTxPairRecordsElement>());
                    }
                    return _CerPerRxTxPairRecords;
                }
                internal set {
                    _CerPerRxTxPairRecords = value;
                }
            }
            
            /// <summary>
            /// Decode the information object
            /// </summary>
            /// <param name="frame">The data frame being decoded.</param>
            /// <param name="cursor">The cursor positioned at the point where the tag begins. The decoder must update the cursor's position as it progresses during decoding.</param>
            /// <param name="context">A decoding context that the decoder can use to raise fatal and non-fatal decoder exceptions and warnings.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                uint beFourByteBlock = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] firstDataBlock = new byte[4];
                Cursor firstBlockCursor = new ReverseCursor(32, true);
                firstDataBlock[0] = (byte)((beFourByteBlock >> 24) & 0xFF);
                firstDataBlock[1] = (byte)((beFourByteBlock >> 16) & 0xFF);
                firstDataBlock[2] = (byte)((beFourByteBlock >> 8) & 0xFF);
                firstDataBlock[3] = (byte)(beFourByteBlock & 0xFF);
                SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 10);
                SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 4);
                if ((SubframeNumber > 9)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        166, 157, 151, 168, 187, 140, 171, 151, 140
                                    }, 47826, 0xdb9b), SubframeNumber, gnga8s.qfuvok(new byte[] {
                                    166, 157, 151, 168, 187, 140, 171, 151, 140
                                }, 10787, 0x977c), cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(firstDataBlock, firstBlockCursor, 9);
                if ((ServingCellId > 504)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        182, 147, 181, 168, 187, 147, 168, 181, 152, 181
                                    }, 39, 0x9128), ServingCellId, gnga8s.qfuvok(new byte[] {
                                    182, 147, 181, 168, 187, 147, 168, 181, 152, 181
                                }, 9168, 0xdece), cursor.BitPosition - 9, cursor.BitPosition - 1);
                }
                firstBlockCursor.Move(9);
                uint leFourByteBlock = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                byte[] secondDataBlock = new byte[3];
                Cursor secondBlockCursor = new ReverseCursor(24, true);
                secondDataBlock[0] = (byte)((leFourByteBlock >> 16) & 0xFF);
                secondDataBlock[1] = (byte)((leFourByteBlock >> 8) & 0xFF);
                secondDataBlock[2] = (byte)(leFourByteBlock & 0xFF);
                int carrierIndexValue = (int)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 4);
                this.CarrierIndex = (CarrierIndex)(carrierIndexValue);
                ExpSeRx0 = (byte)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 5);
                ExpSeRx1 = (byte)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 5);
                ScellNumberOfRecordsCerSize = (ushort)DataBitConverter.ToUInt32BigEndian(secondDataBlock, secondBlockCursor, 10);
                if ((ScellNumberOfRecordsCerSize < 1) || (ScellNumberOfRecordsCerSize > 512)) {
                    context.AddRangeFaultWarning(gnga8s.qfuvok(new byte[] {
                                        171, 168, 158, 177, 133, 173, 133, 183, 168, 155, 191, 183
                                    }, 48816, 0xc8d0), ScellNumberOfRecordsCerSize, gnga8s.qfuvok(new byte[] {
                                    171, 168, 158, 177, 133, 173, 133, 183, 168, 155, 191, 183
                                }, 11329, 0xa865), cursor.BitPosition - 10, cursor.BitPosition - 1);
                }
                int recordCapacity;
                if ((ScellNumberOfRecordsCerSize > 512)) {
                    recordCapacity = 512;
                }
                else {
                    recordCapacity = ScellNumberOfRecordsCerSize;
                }
                List<CerPerRxTxPairRecordsElement> records = new List<CerPerRxTxPairRecordsElement>(recordCapacity);
                for (int i = 0; ((i < 512) 
                            && (i < ScellNumberOfRecordsCerSize)); i++) {
                    CerPerRxTxPairRecordsElement record = new CerPerRxTxPairRecordsElement();
                    record.Decode(frame, cursor, context);
                    records.Add(record);
                }
                CerPerRxTxPairRecords = new ReadOnlyCollection<CerPerRxTxPairRecordsElement>(records);
            }

            [System.Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class CerPerRxTxPairRecordsElement {
                
                /// <summary>
                /// See <see cref="CerPerRxAnt0"/>
                /// </summary>
                private ushort _CerPerRxAnt0;
                
                /// <summary>
                /// See <see cref="CerPerRxAnt1"/>
                /// </summary>
                private ushort _CerPerRxAnt1;

                /// <summary>
                /// CER at RX0
                /// </summary>
                public ushort CerPerRxAnt0 {
                    get {
                        return _CerPerRxAnt0;
                    }
                    internal set {
                        _CerPerRxAnt0 = value;
                    }
                }
                
                /// <summary>
                /// CER at RX1
                /// </summary>
                public ushort CerPerRxAnt1 {
                    get {
                        return _CerPerRxAnt1;
                    }
                    internal set {
                        _CerPerRxAnt1 = value;
                    }
                }
                
                /// <summary>
                /// Decode the information object
                /// </summary>
                /// <param name="frame">The data frame being decoded.</param>
                /// <param name="cursor">The cursor positioned at the point where the tag begins. The decoder must update the cursor's position as it progresses during decoding.</param>
                /// <param name="context">A decoding context that the decoder can use to raise fatal and non-fatal decoder exceptions and warnings.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    CerPerRxAnt0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    CerPerRxAnt1 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }
            }
        }
    }
}
