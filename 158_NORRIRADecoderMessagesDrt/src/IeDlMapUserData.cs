/*
 * Decodes one user's entry in a downlink MAP from a frame. Decode reads five plain numeric values
 * and then three nested structures (pilot pattern, encoding data and CQI channel data), all
 * through one shared cursor in a fixed order. The nested types decode themselves from the same
 * frame, cursor and context, so the byte length of an entry depends on them. The properties have
 * internal setters and stay zero or null until Decode runs.
 */
#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Drt
{
    
    
    /// <summary>
    /// Represents the information combined for users in different N Rep Code. This is part of  MAP_IE message.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapUserData
    {
        
        /// <summary>
        /// RCID read in little-endian order. For example, the bytes 0x01 0x02 give 0x0201 (513).
        /// </summary>
        private ushort rcid;
        
        /// <summary>
        /// This field and the next two are one byte each, read one after another right after Rcid.
        /// </summary>
        private byte cqiChAllocation;
        
        private byte ackChAllocation;
        
        private byte pilotPatternApplied;
        
        /// <summary>
        /// A second two-byte little-endian value. It is read after the three single bytes and
        /// before the nested structures.
        /// </summary>
        private ushort preambleModIndex;
        
        /// <summary>
        /// Null until Decode has run. After that it holds the IePilotPatternType object that Decode
        /// filled.
        /// </summary>
        private IePilotPatternType pilotPattern;
        
        /// <summary>
        /// Holds an IeDlMapAasSdmaEncDataUnion, whose own Decode decides what it reads and how far
        /// the cursor moves.
        /// </summary>
        private IeDlMapAasSdmaEncDataUnion encodingData;
        
        private IeDlMapCqiChData cqiChInfo;
        
        /// <summary>
        /// Gets RCID.
        /// </summary>
        public ushort Rcid
        {
            get
            {
                return this.rcid;
            }
            internal set
            {
                this.rcid = value;
            }
        }
        
        /// <summary>
        /// Gets CQICH_Allocation_IE.
        /// </summary>
        public byte CqiChAllocation
        {
            get
            {
                return this.cqiChAllocation;
            }
            // The setter is internal, so only code in this assembly, such as Decode, sets the
            // value. Outside callers can only read it.
            internal set
            {
                this.cqiChAllocation = value;
            }
        }
        
        /// <summary>
        /// Gets ACK_CH_Allocation_IE.
        /// </summary>
        public byte AckChAllocation
        {
            get
            {
                return this.ackChAllocation;
            }
            internal set
            {
                this.ackChAllocation = value;
            }
        }
        
        /// <summary>
        /// Gets Pilot_Pattern_Applied.
        /// </summary>
        public byte PilotPatternApplied
        {
            get
            {
                return this.pilotPatternApplied;
            }
            internal set
            {
                this.pilotPatternApplied = value;
            }
        }
        
        /// <summary>
        /// Gets Preamble_Mod_Index.
        /// </summary>
        public ushort PreambleModIndex
        {
            get
            {
                return this.preambleModIndex;
            }
            internal set
            {
                this.preambleModIndex = value;
            }
        }
        
        /// <summary>
        /// Gets Pilot_Pattern.
        /// </summary>
        public IePilotPatternType PilotPattern
        {
            get
            {
                return this.pilotPattern;
            }
            internal set
            {
                this.pilotPattern = value;
            }
        }
        
        /// <summary>
        /// Gets Encoding_Data.
        /// </summary>
        public IeDlMapAasSdmaEncDataUnion EncodingData
        {
            get
            {
                return this.encodingData;
            }
            internal set
            {
                this.encodingData = value;
            }
        }
        
        /// <summary>
        /// Gets CQICH_IE.
        /// </summary>
        public IeDlMapCqiChData CqiChInfo
        {
            get
            {
                return this.cqiChInfo;
            }
            internal set
            {
                this.cqiChInfo = value;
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
            // Reads start at the cursor's current position. The order of these statements is the
            // layout of the entry, so inserting or moving a read shifts every field after it.
            Rcid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CqiChAllocation = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AckChAllocation = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PilotPatternApplied = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PreambleModIndex = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The nested structures follow the five plain values. Each one is built, decoded in
            // place from the shared cursor and then stored, so the next one starts where it
            // stopped.
            IePilotPatternType pilotPattern = new IePilotPatternType();
            pilotPattern.Decode(frame, cursor, context);
            this.PilotPattern = pilotPattern;
            // The encoding data starts right after the pilot pattern bytes. The context is not
            // used in this method; it is only handed to the nested decoders.
            IeDlMapAasSdmaEncDataUnion encodingData = new IeDlMapAasSdmaEncDataUnion();
            encodingData.Decode(frame, cursor, context);
            this.EncodingData = encodingData;
            // The last part of the entry. Afterwards the cursor is past the CQI data, where the
            // caller goes on.
            IeDlMapCqiChData cqiChInfo = new IeDlMapCqiChData();
            cqiChInfo.Decode(frame, cursor, context);
            this.CqiChInfo = cqiChInfo;
        }
    }
}
#pragma warning restore 1591
