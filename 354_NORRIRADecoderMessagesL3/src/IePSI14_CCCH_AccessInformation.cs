namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// IePSI14_CCCH_AccessInformation class.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePSI14_CCCH_AccessInformation {
        /// <summary>
        /// BCCH_CHANGE_MARK
        /// </summary>
        public byte BCCH_CHANGE_MARK { get ; internal set; }
        /// <summary>
        /// OptionalSI13
        /// </summary>
        public TagSI13 OptionalSI13 { get ; internal set; }
        /// <summary>
        /// SPGC_CCCH_SUP
        /// </summary>
        public byte SPGC_CCCH_SUP { get ; internal set; }
        /// <summary>
        /// PRIORITY_ACCESS_THR
        /// </summary>
        public byte PRIORITY_ACCESS_THR { get ; internal set; }
        /// <summary>
        /// NETWORK_CONTROL_ORDER
        /// </summary>
        public byte NETWORK_CONTROL_ORDER { get ; internal set; }
        /// <summary>
        /// cellOptions
        /// </summary>
        public IeGprsCellOptions cellOptions { get ; internal set; }
        /// <summary>
        /// powCtrlParam
        /// </summary>
        public IeGprsPowerControlParameters powCtrlParam { get ; internal set; }
        /// <summary>
        /// SGSNR
        /// </summary>
        public byte SGSNR { get ; internal set; }
        /// <summary>
        /// OptionalEXT
        /// </summary>
        public TagEXT OptionalEXT { get ; internal set; }
        
        /// <summary>
        /// Decodes the element
        /// </summary>
        /// <param name="frame">The source frame</param>
        /// <param name="cursor">The frame cursor</param>
        /// <param name="context">The decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            // BCCH_CHANGE_MARK
            BCCH_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // SI-13 Indicator and optional elements
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                TagSI13 SI13 = new TagSI13();
                SI13.Decode(frame, cursor, context);
                OptionalSI13 = SI13;
            }
            // SPGC_CCCH_SUP
            SPGC_CCCH_SUP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // PRIORITY_ACCESS_THR
            PRIORITY_ACCESS_THR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // NETWORK_CONTROL_ORDER
            NETWORK_CONTROL_ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // cellOptions
            IeGprsCellOptions cellOptions_ = new IeGprsCellOptions();
            cellOptions_.Decode(frame, cursor, context);
            cellOptions = cellOptions_;
            // powCtrlParam
            IeGprsPowerControlParameters powCtrlParam_ = new IeGprsPowerControlParameters();
            powCtrlParam_.Decode(frame, cursor, context);
            powCtrlParam = powCtrlParam_;
            // SGSNR
            SGSNR = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // EXT Indicator and optional elements
            if (cursor.BitsLeft > 0) {
                TagEXT EXT = new TagEXT();
                EXT.Decode(frame, cursor, context);
                OptionalEXT = EXT;
            }
        }
        
        /// <summary>
        /// SI13
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSI13 {
            /// <summary>
            /// SI13_CHANGE_MARK
            /// </summary>
            public byte SI13_CHANGE_MARK { get ; internal set; }
            /// <summary>
            /// si13_MobileAllocation
            /// </summary>
            public IeGprsMobileAllocation si13_MobileAllocation { get ; internal set; }
            
            /// <summary>
            /// Decodes the element
            /// </summary>
            /// <param name="frame">The source frame</param>
            /// <param name="cursor">The frame cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // SI13_CHANGE_MARK
                SI13_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                // si13_MobileAllocation
                IeGprsMobileAllocation si13_MobileAllocation_ = new IeGprsMobileAllocation();
                si13_MobileAllocation_.Decode(frame, cursor, context);
                si13_MobileAllocation = si13_MobileAllocation_;
            }
        }
        
        /// <summary>
        /// EXT
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagEXT {
            /// <summary>
            /// OptionalDTM
            /// </summary>
            public TagDTM OptionalDTM { get ; internal set; }
            
            /// <summary>
            /// Decodes the element
            /// </summary>
            /// <param name="frame">The source frame</param>
            /// <param name="cursor">The frame cursor</param>
            /// <param name="context">The decoding context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                // DTM indicator and optional element
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                    TagDTM DTM = new TagDTM();
                    DTM.Decode(frame, cursor, context);
                    OptionalDTM = DTM;
                }
            }
            
            /// <summary>
            /// DTM
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagDTM {
                /// <summary>
                /// zero
                /// </summary>
                public byte zero { get ; internal set; }
                /// <summary>
                /// RAC
                /// </summary>
                public byte RAC { get ; internal set; }
                /// <summary>
                /// SI_STATUS_IND
                /// </summary>
                public byte SI_STATUS_IND { get ; internal set; }
                /// <summary>
                /// OptionalEXT1
                /// </summary>
                public TagEXT1 OptionalEXT1 { get ; internal set; }
                
                /// <summary>
                /// Decodes the element
                /// </summary>
                /// <param name="frame">The source frame</param>
                /// <param name="cursor">The frame cursor</param>
                /// <param name="context">The decoding context</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    // zero
                    zero = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    // RAC
                    RAC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    // SI_STATUS_IND
                    SI_STATUS_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    // EXT1 indicator and optional element
                    if (cursor.BitsLeft > 0) {
                        TagEXT1 EXT1 = new TagEXT1();
                        EXT1.Decode(frame, cursor, context);
                        OptionalEXT1 = EXT1;
                    }
                }
                
                /// <summary>
                /// EXT1
                /// </summary>
                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagEXT1 {
                    /// <summary>
                    /// OptionalR6
                    /// </summary>
                    public TagR6 OptionalR6 { get ; internal set; }
                    
                    /// <summary>
                    /// Decodes the element
                    /// </summary>
                    /// <param name="frame">The source frame</param>
                    /// <param name="cursor">The frame cursor</param>
                    /// <param name="context">The decoding context</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        // R6 indicator and optional element
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                            TagR6 R6 = new TagR6();
                            R6.Decode(frame, cursor, context);
                            OptionalR6 = R6;
                        }
                    }
                    
                    /// <summary>
                    /// R6
                    /// </summary>
                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagR6 {
                        /// <summary>
                        /// OptionalTXPRW
                        /// </summary>
                        public TagTXPRW OptionalTXPRW { get ; internal set; }
                        /// <summary>
                        /// SI2n_SUPPORT
                        /// </summary>
                        public byte SI2n_SUPPORT { get ; internal set; }
                        
                        /// <summary>
                        /// Decodes the element
                        /// </summary>
                        /// <param name="frame">The source frame</param>
                        /// <param name="cursor">The frame cursor</param>
                        /// <param name="context">The decoding context</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            // TXPRW indicator and optional element
                            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
                                TagTXPRW TXPRW = new TagTXPRW();
                                TXPRW.Decode(frame, cursor, context);
                                OptionalTXPRW = TXPRW;
                            }
                            // SI2n_SUPPORT
                            SI2n_SUPPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        }
                        
                        /// <summary>
                        /// TXPRW
                        /// </summary>
                        [Serializable]
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class TagTXPRW {
                            /// <summary>
                            /// LB_MS_TXPWR_MAX_CCH
                            /// </summary>
                            public byte LB_MS_TXPWR_MAX_CCH { get ; internal set; }
                            
                            /// <summary>
                            /// Decodes the element
                            /// </summary>
                            /// <param name="frame">The source frame</param>
                            /// <param name="cursor">The frame cursor</param>
                            /// <param name="context">The decoding context</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                                // LB_MS_TXPWR_MAX_CCH
                                LB_MS_TXPWR_MAX_CCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                            }
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
    }
    
}
