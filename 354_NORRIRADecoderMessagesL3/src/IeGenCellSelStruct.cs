namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IeGenCellSelStruct class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGenCellSelStruct {
        /// <summary>
        /// GPRS_CELL_RESELECT_HYSTERESIS
        /// </summary>
        public byte GPRS_CELL_RESELECT_HYSTERESIS { get ; internal set; }
        /// <summary>
        /// C31_HYST
        /// </summary>
        public byte C31_HYST { get ; internal set; }
        /// <summary>
        /// C32_QUAL
        /// </summary>
        public byte C32_QUAL { get ; internal set; }
        /// <summary>
        /// RANDOM_ACCESS_RETRY
        /// </summary>
        public byte RANDOM_ACCESS_RETRY { get ; internal set; }
        /// <summary>
        /// OptionalRESEL
        /// </summary>
        public TagRESEL OptionalRESEL { get ; internal set; }
        /// <summary>
        /// OptionalRA_RES
        /// </summary>
        public TagRA_RES OptionalRA_RES { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // GPRS_CELL_RESELECT_HYSTERESIS
            GPRS_CELL_RESELECT_HYSTERESIS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // C31_HYST
            C31_HYST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // C32_QUAL
            C32_QUAL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // RANDOM_ACCESS_RETRY
            RANDOM_ACCESS_RETRY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // RESEL indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                TagRESEL RESEL = new TagRESEL();
                RESEL.Decode(frame, cursor, context);
                OptionalRESEL = RESEL;
            }
            // RA_RES indicator and optional element
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                TagRA_RES RA_RES = new TagRA_RES();
                RA_RES.Decode(frame, cursor, context);
                OptionalRA_RES = RA_RES;
            }
        }
        
        /// <summary>
        /// RESEL
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRESEL {
            /// <summary>
            /// T_RESEL
            /// </summary>
            public byte T_RESEL { get ; internal set; }
            
            /// <summary>
            /// Decodes the element
            /// </summary>
            /// <param name="frame">The source frame</param>
            /// <param name="cursor">The frame cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // T_RESEL
                T_RESEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
        /// <summary>
        /// RA_RES
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRA_RES {
            /// <summary>
            /// RA_RESELECT_HYSTERESIS
            /// </summary>
            public byte RA_RESELECT_HYSTERESIS { get ; internal set; }
            
            /// <summary>
            /// Decodes the element
            /// </summary>
            /// <param name="frame">The source frame</param>
            /// <param name="cursor">The frame cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // RA_RESELECT_HYSTERESIS
                RA_RESELECT_HYSTERESIS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        
    }
    
}
