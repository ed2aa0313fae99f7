/*
 * Reads one entry of the Non-Macro Diversity Enhanced list out of a frame. Decode pulls ten values
 * in a fixed order from the frame's byte array, all through one cursor that every read shares, and
 * stores each in a property whose setter is internal. Two of the values, boosting and the
 * repetition coding indication, are nested types that decode themselves from the same frame,
 * cursor and context, so their own Decode decides how many bytes they take. Until Decode runs, the
 * numeric properties hold zero and the two nested properties hold null.
 */
#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Drt
{
    
    
    /// <summary>
    /// The Non-Macro Diversity Enhanced DIUC is a continued list of entries that cannot be fit into a single Non-Macro Diversity Enhanced DIUC. This is used in Non-Macro Diversity Enhanced DIUC.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapNonMacroDivEnhancedData
    {
        
        /// <summary>
        /// Holds the DIUC, the first value Decode reads. Like every ushort field here, it is built
        /// from two bytes in little-endian order.
        /// </summary>
        private ushort diuc;
        
        private ushort cid;
        
        private ushort ofdmaSymbolOffset;
        
        private ushort subchannelOffset;
        
        /// <summary>
        /// Null until Decode has run. After that it holds the IeBoostingType object that Decode
        /// created and filled.
        /// </summary>
        private IeBoostingType boosting;
        
        /// <summary>
        /// One byte read between the boosting data and the two counts.
        /// </summary>
        private byte slc3Ind;
        
        private ushort numOfdmaSymbols;
        
        private ushort numSubchannels;
        
        /// <summary>
        /// Null until Decode has run. After that it holds the IeRepCodingIndType object that Decode
        /// created and filled.
        /// </summary>
        private IeRepCodingIndType repCodingInd;
        
        private ushort nextMbsMapIeFrameOffset;
        
        /// <summary>
        /// Gets Diuc.
        /// </summary>
        public ushort Diuc
        {
            get
            {
                return this.diuc;
            }
            // The setter is internal, so only code in this assembly, such as Decode, can change
            // the value. Callers outside the assembly see a read-only property.
            internal set
            {
                this.diuc = value;
            }
        }
        
        /// <summary>
        /// Gets CID.
        /// </summary>
        public ushort Cid
        {
            get
            {
                return this.cid;
            }
            internal set
            {
                this.cid = value;
            }
        }
        
        /// <summary>
        /// Gets OFDMA_symbol_offset.
        /// </summary>
        public ushort OfdmaSymbolOffset
        {
            get
            {
                return this.ofdmaSymbolOffset;
            }
            internal set
            {
                this.ofdmaSymbolOffset = value;
            }
        }
        
        /// <summary>
        /// Gets Subchannel_offset.
        /// </summary>
        public ushort SubchannelOffset
        {
            get
            {
                return this.subchannelOffset;
            }
            internal set
            {
                this.subchannelOffset = value;
            }
        }
        
        /// <summary>
        /// Gets Boosting.
        /// </summary>
        public IeBoostingType Boosting
        {
            get
            {
                return this.boosting;
            }
            internal set
            {
                this.boosting = value;
            }
        }
        
        /// <summary>
        /// Gets SLC3_IND.
        /// </summary>
        public byte Slc3Ind
        {
            get
            {
                return this.slc3Ind;
            }
            internal set
            {
                this.slc3Ind = value;
            }
        }
        
        /// <summary>
        /// Gets Num_OFDMA_symbols.
        /// </summary>
        public ushort NumOfdmaSymbols
        {
            get
            {
                return this.numOfdmaSymbols;
            }
            internal set
            {
                this.numOfdmaSymbols = value;
            }
        }
        
        /// <summary>
        /// Gets Num_subchannels.
        /// </summary>
        public ushort NumSubchannels
        {
            get
            {
                return this.numSubchannels;
            }
            internal set
            {
                this.numSubchannels = value;
            }
        }
        
        /// <summary>
        /// Gets rep_coding_ind.
        /// </summary>
        public IeRepCodingIndType RepCodingInd
        {
            get
            {
                return this.repCodingInd;
            }
            internal set
            {
                this.repCodingInd = value;
            }
        }
        
        /// <summary>
        /// Gets NEXT_MBS_MAP_IE_frame_offset.
        /// </summary>
        public ushort NextMbsMapIeFrameOffset
        {
            get
            {
                return this.nextMbsMapIeFrameOffset;
            }
            internal set
            {
                this.nextMbsMapIeFrameOffset = value;
            }
        }
        
        /// <summary>
        /// Decodes from a byte array given inside the frame.
        /// </summary>
        /// <param name="frame">the frame that holds the byte array.</param>
        /// <param name="cursor">current cursor/offset in the byte array.</param>
        /// <param name="context">provides context of decoding, i.e. dependency between fields.</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Every read shares the one cursor, so the order of these statements is the byte
            // layout of the entry, and moving a line would shift every later field. Little-endian
            // means the bytes 0x34 0x12 give 0x1234 (4660).
            Diuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Cid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            OfdmaSymbolOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            SubchannelOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The nested object is built and filled before it is stored, and it reads on from the
            // cursor where SubchannelOffset stopped. The context is not used in this method; it is
            // only passed on to the nested decoders.
            IeBoostingType boosting = new IeBoostingType();
            boosting.Decode(frame, cursor, context);
            this.Boosting = boosting;
            // A single byte comes between the boosting data and the two little-endian counts that
            // follow.
            Slc3Ind = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumOfdmaSymbols = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            NumSubchannels = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Decoded after NumSubchannels and before the last offset, so the number of bytes it
            // takes decides where NextMbsMapIeFrameOffset begins.
            IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
            // The last read of the entry. The cursor ends up just past it, so whatever the caller
            // decodes next starts from that point.
            NextMbsMapIeFrameOffset = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
#pragma warning restore 1591
