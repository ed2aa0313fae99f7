namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IeUmtsTargetCellStruct class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUmtsTargetCellStruct {
        /// <summary>
        /// Optionalfdd
        /// </summary>
        public IeUtranFddTargetCell Optionalfdd { get ; internal set; }
        /// <summary>
        /// Optionaltdd
        /// </summary>
        public IeUtranTddTargetCell Optionaltdd { get ; internal set; }
        /// <summary>
        /// OptionalMORE
        /// </summary>
        public TagMORE OptionalMORE { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // fdd indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                IeUtranFddTargetCell fdd = new IeUtranFddTargetCell();
                fdd.Decode(frame, cursor, context);
                Optionalfdd = fdd;
            }
            // tdd indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                IeUtranTddTargetCell tdd = new IeUtranTddTargetCell();
                tdd.Decode(frame, cursor, context);
                Optionaltdd = tdd;
            }
            // MORE Indicator and optional elements
            if (cursor.BitsLeft > 0) {
                TagMORE MORE = new TagMORE();
                MORE.Decode(frame, cursor, context);
                OptionalMORE = MORE;
            }
        }
        
        /// <summary>
        /// MORE
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMORE {
            /// <summary>
            /// OptionalR5
            /// </summary>
            public TagR5 OptionalR5 { get ; internal set; }
            
            /// <summary>
            /// Decodes the element
            /// </summary>
            /// <param name="frame">The source frame</param>
            /// <param name="cursor">The frame cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // R5 indicator and optional element
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                    TagR5 R5 = new TagR5();
                    R5.Decode(frame, cursor, context);
                    OptionalR5 = R5;
                }
            }
            
            /// <summary>
            /// R5
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR5 {
                /// <summary>
                /// Optionalext
                /// </summary>
                public IeG_RNTI_extension Optionalext { get ; internal set; }
                
                /// <summary>
                /// Decodes the element
                /// </summary>
                /// <param name="frame">The source frame</param>
                /// <param name="cursor">The frame cursor</param>
                /// <param name="context">The decoding context</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    // ext indicator and optional element
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                        IeG_RNTI_extension ext = new IeG_RNTI_extension();
                        ext.Decode(frame, cursor, context);
                        Optionalext = ext;
                    }
                }
                
            }
            
        }
        
    }
    
}
