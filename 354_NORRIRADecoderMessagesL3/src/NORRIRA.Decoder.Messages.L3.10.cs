/*
 * Decodes a set of nested message elements from a DataFrame. Each class reads its own fields in
 * encoded order through one shared Cursor, and that Cursor is passed unchanged into every nested
 * Decode, so each read starts where the previous one stopped. Three patterns repeat. A choice
 * index picks one nested alternative to decode. An optional-flag bitmap, read before the fields it
 * guards, decides which optional members follow. A size-prefixed list decodes at most 16 entries.
 * Callers create a fresh instance and call Decode once, with the cursor at the start of the
 * element; results are exposed through properties whose setters are internal.
 */
#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Top-level choice between two alternatives, hcs_not_used and hcs_used, each a nested class
    /// with its own Decode. Only the alternative chosen by the index read in Decode is built and
    /// stored.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementControlSysInfoExtension_LCR_r4
    {
        
        #region Choice Index
        /// <summary>
        /// Raw choice index from the frame. 0 selects hcs_not_used and 1 selects hcs_used. Any
        /// other value leaves both optional properties null.
        /// </summary>
        public byte _choice_2 { get; internal set; }
                
        #endregion
        #region Parent Choice
        
        #endregion
        #region Sequences
        
        #endregion
        #region Sequence-Ofs
        
        #endregion
        #region Elementary Types
        
        #endregion
        #region Optionals
        /// <summary>
        /// Decode assigns only the chosen alternative and never resets the other. With a fresh
        /// instance per decode, at most one of these two properties is non-null.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used Optionalhcs_not_used { get; internal set; }
        
        public global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used Optionalhcs_used { get; internal set; }
        
        #endregion
        #region Decode
        
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            // The index must be read first because it decides which nested layout follows in the
            // frame. It is read with a width of 1 and narrowed to a byte.
            _choice_2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (0):
                    // hcs_not_used
                    global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used valueOptionalhcs_not_used = new global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used();
                    // The nested Decode continues from the same cursor, so the alternative's
                    // fields are taken right after the index.
                    valueOptionalhcs_not_used.Decode(frame, cursor, context);
                    this.Optionalhcs_not_used = valueOptionalhcs_not_used;
                     break;
                case (1):
                    // hcs_used
                    global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used valueOptionalhcs_used = new global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used();
                    valueOptionalhcs_used.Decode(frame, cursor, context);
                    this.Optionalhcs_used = valueOptionalhcs_used;
                     break;
                // For an unrecognised index nothing more is read. The cursor stays just past the
                // index and both alternatives remain null.
                default:
                    break;
            }
        }
        #endregion
        
        /// <summary>
        /// Alternative decoded for choice index 0. It holds a one-flag bitmap, an inner choice
        /// between an RSCP and an Ec_N0 variant, and an optional inter-RAT cell list.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taghcs_not_used
        {
            
            #region Fields
            /// <summary>
            /// Bit 0 of this bitmap guards OptionalnewInterRATCellList. The bitmap is read before
            /// the inner choice, but the list it guards is read after it, so the flag and its data
            /// are separated by the choice body.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagshcs_not_used { get; internal set; }
            /// <summary>
            /// Inner choice index: 0 fills Optionalcpich_RSCP, 1 fills Optionalcpich_Ec_N0, and any
            /// other value fills neither.
            /// </summary>
            public byte _choice_4 { get; internal set; }
            public global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used.Tagcpich_RSCP Optionalcpich_RSCP { get; internal set; }
            public global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used.Tagcpich_Ec_N0 Optionalcpich_Ec_N0 { get; internal set; }
            public global::NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList OptionalnewInterRATCellList { get; internal set; }
            #endregion
            
            #region Decode
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Optional Flags
                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlagshcs_not_used = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                // The count of 1 matches the single flag queried below at bit 0.
                valueBitmapOfOptionalFlagshcs_not_used.Decode(frame, cursor, context, (byte)(1));
                this.BitmapOfOptionalFlagshcs_not_used = valueBitmapOfOptionalFlagshcs_not_used;
                
                // Read right after the bitmap and before any optional data. This order must match
                // the encoded layout, or every later field would be read from the wrong position.
                this._choice_4 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_4)
                {
                    case (0):
                        // cpich_RSCP
                        global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used.Tagcpich_RSCP valueOptionalcpich_RSCP = new global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used.Tagcpich_RSCP();
                        valueOptionalcpich_RSCP.Decode(frame, cursor, context);
                        this.Optionalcpich_RSCP = valueOptionalcpich_RSCP;
                        break;
                    case (1):
                        // cpich_Ec_N0
                        global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used.Tagcpich_Ec_N0 valueOptionalcpich_Ec_N0 = new global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_not_used.Tagcpich_Ec_N0();
                        valueOptionalcpich_Ec_N0.Decode(frame, cursor, context);
                        this.Optionalcpich_Ec_N0 = valueOptionalcpich_Ec_N0;
                        break;
                    default:
                        break;
                }   
                
                // Reached after whichever inner alternative ran. If the flag is clear, the list
                // property stays null and the cursor does not move.
                if (this.BitmapOfOptionalFlagshcs_not_used.BitFlagIsValidAndEnabled(0))
                {
                    // newInterRATCellList (e_IE-Container)
                    global::NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList valueOptionalnewInterRATCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList();
                    valueOptionalnewInterRATCellList.Decode(frame, cursor, context);
                    this.OptionalnewInterRATCellList = valueOptionalnewInterRATCellList;
                }
            }
            #endregion
            
            /// <summary>
            /// RSCP variant of the inner choice: a two-flag bitmap followed by up to two cell
            /// lists.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagcpich_RSCP
            {
                
                #region Fields
            
                /// <summary>
                /// Bit 0 guards OptionalnewIntraFreqCellList and bit 1 guards
                /// OptionalnewInterFreqCellList.
                /// </summary>
                public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_RSCP { get; internal set; }
                public global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP_LCR_r4 OptionalnewIntraFreqCellList { get; internal set; }
                public global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP_LCR_r4 OptionalnewInterFreqCellList { get; internal set; }
                #endregion
                
                #region Decode
                
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Optional Flags
                    global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlagscpich_RSCP = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    // The count of 2 covers both flags tested below.
                    valueBitmapOfOptionalFlagscpich_RSCP.Decode(frame, cursor, context, (byte)(2));
                    this.BitmapOfOptionalFlagscpich_RSCP = valueBitmapOfOptionalFlagscpich_RSCP;

                    // The intra-frequency list is read before the inter-frequency list. With only
                    // bit 1 set, the inter-frequency list is decoded directly after the bitmap and
                    // the intra property stays null.
                    if (this.BitmapOfOptionalFlagscpich_RSCP.BitFlagIsValidAndEnabled(0))
                    {
                        // newIntraFreqCellList (e_IE-Container)
                        global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP_LCR_r4 valueOptionalnewIntraFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_RSCP_LCR_r4();
                        valueOptionalnewIntraFreqCellList.Decode(frame, cursor, context);
                        this.OptionalnewIntraFreqCellList = valueOptionalnewIntraFreqCellList;
                    }    
                    
                    // Checked independently of bit 0, so both lists, either list, or neither may
                    // be present.
                    if (this.BitmapOfOptionalFlagscpich_RSCP.BitFlagIsValidAndEnabled(1))
                    {
                        // newInterFreqCellList (e_IE-Container)
                        global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP_LCR_r4 valueOptionalnewInterFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_RSCP_LCR_r4();
                        valueOptionalnewInterFreqCellList.Decode(frame, cursor, context);
                        this.OptionalnewInterFreqCellList = valueOptionalnewInterFreqCellList;
                    }
                }
                #endregion
                
            }
            
            /// <summary>
            /// Same layout as Tagcpich_RSCP, but both lists use the ECN0 element types.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagcpich_Ec_N0
            {
                
                #region Fields
            
                public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0 { get; internal set; }
                public global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0_LCR_r4 OptionalnewIntraFreqCellList { get; internal set; }
                public global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0_LCR_r4 OptionalnewInterFreqCellList { get; internal set; }
                #endregion
                
                #region Decode
                
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Optional Flags
                    global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlagscpich_Ec_N0 = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    // Two flags: bit 0 for the intra-frequency list and bit 1 for the
                    // inter-frequency list, decoded in that order.
                    valueBitmapOfOptionalFlagscpich_Ec_N0.Decode(frame, cursor, context, (byte)(2));
                    this.BitmapOfOptionalFlagscpich_Ec_N0 = valueBitmapOfOptionalFlagscpich_Ec_N0;

                    if (this.BitmapOfOptionalFlagscpich_Ec_N0.BitFlagIsValidAndEnabled(0))
                    {
                        // newIntraFreqCellList (e_IE-Container)
                        global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0_LCR_r4 valueOptionalnewIntraFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_ECN0_LCR_r4();
                        valueOptionalnewIntraFreqCellList.Decode(frame, cursor, context);
                        this.OptionalnewIntraFreqCellList = valueOptionalnewIntraFreqCellList;
                    }    
                    
                    // Decoded after the intra-frequency list when both flags are set. Any list
                    // whose flag is clear stays null.
                    if (this.BitmapOfOptionalFlagscpich_Ec_N0.BitFlagIsValidAndEnabled(1))
                    {
                        // newInterFreqCellList (e_IE-Container)
                        global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0_LCR_r4 valueOptionalnewInterFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_ECN0_LCR_r4();
                        valueOptionalnewInterFreqCellList.Decode(frame, cursor, context);
                        this.OptionalnewInterFreqCellList = valueOptionalnewInterFreqCellList;
                    }
                }
                #endregion
                
            }
        }
        
        /// <summary>
        /// Alternative decoded for choice index 1. It has the same structure as Taghcs_not_used,
        /// but its inner variants carry the _1 suffix and decode the HCS list types.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taghcs_used
        {
            
            #region Fields
            /// <summary>
            /// One-flag bitmap whose bit 0 guards OptionalnewInterRATCellList, read after the inner
            /// choice body.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagshcs_used { get; internal set; }
            /// <summary>
            /// Inner choice index: 0 fills Optionalcpich_RSCP_1, 1 fills Optionalcpich_Ec_N0_1, and
            /// other values fill neither.
            /// </summary>
            public byte _choice_6 { get; internal set; }
            public global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used.Tagcpich_RSCP_1 Optionalcpich_RSCP_1 { get; internal set; }
            public global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used.Tagcpich_Ec_N0_1 Optionalcpich_Ec_N0_1 { get; internal set; }
            public global::NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList OptionalnewInterRATCellList { get; internal set; }
            #endregion
            
            #region Decode
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Optional Flags
                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlagshcs_used = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                // Single flag, matching the one BitFlagIsValidAndEnabled check below.
                valueBitmapOfOptionalFlagshcs_used.Decode(frame, cursor, context, (byte)(1));
                this.BitmapOfOptionalFlagshcs_used = valueBitmapOfOptionalFlagshcs_used;
                
                // Read after the bitmap, with width 1, exactly as in Taghcs_not_used.
                this._choice_6 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_6)
                {
                    case (0):
                        // cpich_RSCP
                        global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used.Tagcpich_RSCP_1 valueOptionalcpich_RSCP_1 = new global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used.Tagcpich_RSCP_1();
                        valueOptionalcpich_RSCP_1.Decode(frame, cursor, context);
                        this.Optionalcpich_RSCP_1 = valueOptionalcpich_RSCP_1;
                        break;
                    case (1):
                        // cpich_Ec_N0
                        global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used.Tagcpich_Ec_N0_1 valueOptionalcpich_Ec_N0_1 = new global::NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtension_LCR_r4.Taghcs_used.Tagcpich_Ec_N0_1();
                        valueOptionalcpich_Ec_N0_1.Decode(frame, cursor, context);
                        this.Optionalcpich_Ec_N0_1 = valueOptionalcpich_Ec_N0_1;
                        break;
                    default:
                        break;
                }   
                
                // The inter-RAT list comes last, so it is decoded only after the chosen inner
                // alternative has consumed its fields.
                if (this.BitmapOfOptionalFlagshcs_used.BitFlagIsValidAndEnabled(0))
                {
                    // newInterRATCellList (e_IE-Container)
                    global::NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList valueOptionalnewInterRATCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewInterRATCellList();
                    valueOptionalnewInterRATCellList.Decode(frame, cursor, context);
                    this.OptionalnewInterRATCellList = valueOptionalnewInterRATCellList;
                }
            }
            #endregion
            
            /// <summary>
            /// RSCP variant for the HCS alternative. Two flagged lists use the HCS_RSCP element
            /// types.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagcpich_RSCP_1
            {
                
                #region Fields
            
                public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_RSCP_1 { get; internal set; }
                public global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4 OptionalnewIntraFreqCellList { get; internal set; }
                public global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4 OptionalnewInterFreqCellList { get; internal set; }
                #endregion
                
                #region Decode
                
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Optional Flags
                    global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlagscpich_RSCP_1 = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    // The count of 2: bit 0 guards the intra-frequency list and bit 1 the
                    // inter-frequency list.
                    valueBitmapOfOptionalFlagscpich_RSCP_1.Decode(frame, cursor, context, (byte)(2));
                    this.BitmapOfOptionalFlagscpich_RSCP_1 = valueBitmapOfOptionalFlagscpich_RSCP_1;

                    // The intra list is decoded first whenever present, so the inter list always
                    // starts after it in the frame.
                    if (this.BitmapOfOptionalFlagscpich_RSCP_1.BitFlagIsValidAndEnabled(0))
                    {
                        // newIntraFreqCellList (e_IE-Container)
                        global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4 valueOptionalnewIntraFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_RSCP_LCR_r4();
                        valueOptionalnewIntraFreqCellList.Decode(frame, cursor, context);
                        this.OptionalnewIntraFreqCellList = valueOptionalnewIntraFreqCellList;
                    }    
                    
                    if (this.BitmapOfOptionalFlagscpich_RSCP_1.BitFlagIsValidAndEnabled(1))
                    {
                        // newInterFreqCellList (e_IE-Container)
                        global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4 valueOptionalnewInterFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_RSCP_LCR_r4();
                        valueOptionalnewInterFreqCellList.Decode(frame, cursor, context);
                        this.OptionalnewInterFreqCellList = valueOptionalnewInterFreqCellList;
                    }
                }
                #endregion
                
            }
            
            /// <summary>
            /// Ec_N0 variant for the HCS alternative. Two flagged lists use the HCS_ECN0 element
            /// types.
            /// </summary>
            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagcpich_Ec_N0_1
            {
                
                #region Fields
            
                public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0_1 { get; internal set; }
                public global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4 OptionalnewIntraFreqCellList { get; internal set; }
                public global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_ECN0_LCR_r4 OptionalnewInterFreqCellList { get; internal set; }
                #endregion
                
                #region Decode
                
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    // Optional Flags
                    global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlagscpich_Ec_N0_1 = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    // The count of 2 matches the two flag checks below.
                    valueBitmapOfOptionalFlagscpich_Ec_N0_1.Decode(frame, cursor, context, (byte)(2));
                    this.BitmapOfOptionalFlagscpich_Ec_N0_1 = valueBitmapOfOptionalFlagscpich_Ec_N0_1;

                    if (this.BitmapOfOptionalFlagscpich_Ec_N0_1.BitFlagIsValidAndEnabled(0))
                    {
                        // newIntraFreqCellList (e_IE-Container)
                        global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4 valueOptionalnewIntraFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4();
                        valueOptionalnewIntraFreqCellList.Decode(frame, cursor, context);
                        this.OptionalnewIntraFreqCellList = valueOptionalnewIntraFreqCellList;
                    }    
                    
                    // Decoded only when bit 1 is set. Otherwise the property stays null and
                    // nothing is consumed.
                    if (this.BitmapOfOptionalFlagscpich_Ec_N0_1.BitFlagIsValidAndEnabled(1))
                    {
                        // newInterFreqCellList (e_IE-Container)
                        global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_ECN0_LCR_r4 valueOptionalnewInterFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_List_HCS_ECN0_LCR_r4();
                        valueOptionalnewInterFreqCellList.Decode(frame, cursor, context);
                        this.OptionalnewInterFreqCellList = valueOptionalnewInterFreqCellList;
                    }
                }
                #endregion
                
            }
        }
    }
        
    /// <summary>
    /// List of MBSFN inter-frequency neighbour entries, decoded from a size prefix followed by that
    /// many entries, capped at 16.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBSFN_InterFrequencyNeighbourList_r7
    {
        #region Fields
        /// <summary>
        /// Holds the encoded count plus one, so an encoded 0 means one entry. The value can exceed
        /// the number of entries actually stored in _sequence_1.
        /// </summary>
        public byte _sequence_1_size { get; internal set; }
        /// <summary>
        /// Lazily supplies an empty read-only collection when nothing has been assigned, so callers
        /// reading before Decode get an empty list instead of null.
        /// </summary>
        public global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7> _sequence_1 { get { if(this.m__sequence_1 == null) { this.m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7>(new global::System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7>()); } return this.m__sequence_1; } internal set { this.m__sequence_1 = value; } }
        private global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7> m__sequence_1;
        #endregion
                
        #region Decode
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Example: a raw value of 3 gives a size of 4. The unchecked byte cast wraps modulo
            // 256, so a raw value of 255 gives 0 and the loop below adds nothing.
            this._sequence_1_size = unchecked((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1));
            // Caps only the list's initial capacity at 16. The loop applies the same cap to the
            // number of entries decoded.
            var boundCheckCount__sequence_1 = (_sequence_1_size > 16) ? 16 : _sequence_1_size;
            global::System.Collections.Generic.List<IeMBSFNInterFrequencyNeighbour_r7> list__sequence_1 = new global::System.Collections.Generic.List<IeMBSFNInterFrequencyNeighbour_r7>(boundCheckCount__sequence_1);
            // Stops at whichever is smaller, 16 or the size. A size of 20 decodes 16 entries from
            // the cursor, and each entry's Decode advances the cursor for the next one.
            for (int _sequence_1_i = 0; _sequence_1_i < 16 && _sequence_1_i < _sequence_1_size; _sequence_1_i++)
            {
                IeMBSFNInterFrequencyNeighbour_r7 value_sequence_1 = new global::NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7(); value_sequence_1.Decode(frame, cursor, context);
                list__sequence_1.Add(value_sequence_1);
            }
            // Replaces any earlier collection with a read-only wrapper over the freshly built
            // list.
            this._sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeMBSFNInterFrequencyNeighbour_r7>(list__sequence_1);
        }
        #endregion
    }
    
    /// <summary>
    /// Inter-frequency event result: a one-flag bitmap, a mandatory event identifier, and an
    /// optional cell list guarded by bit 0.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqEventResults
    {
        #region Fields
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public global::NORRIRA.Decoder.Messages.L3.EventIDInterFreq eventID { get; internal set; }
        /// <summary>
        /// Null unless bit 0 of BitmapOfOptionalFlags was set during Decode.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeInterFreqCellList OptionalinterFreqCellList { get; internal set; }
        #endregion
                
#region Decode
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Optional Flags
            global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            // The bitmap comes first, even though its flag is only tested after eventID has been
            // read.
            valueBitmapOfOptionalFlags.Decode(frame, cursor, context, (byte)(1));
            this.BitmapOfOptionalFlags = valueBitmapOfOptionalFlags;
                        
            // Read with a width of 3 and cast through int to the enum. C# allows such a cast to
            // produce a value that matches no named member.
            eventID = (EventIDInterFreq)(int)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));

            // The cell list follows eventID in the frame, so this check must come after the
            // eventID read.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // interFreqCellList
                global::NORRIRA.Decoder.Messages.L3.IeInterFreqCellList valueOptionalinterFreqCellList = new global::NORRIRA.Decoder.Messages.L3.IeInterFreqCellList();
                valueOptionalinterFreqCellList.Decode(frame, cursor, context);
                this.OptionalinterFreqCellList = valueOptionalinterFreqCellList;
            }
        }
#endregion
    }
    
    /// <summary>
    /// List of RAB reconfiguration entries with the same size-prefix and cap-of-16 rules as
    /// IeMBSFN_InterFrequencyNeighbourList_r7.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationReconfigList_r8
    {
        #region Fields
        /// <summary>
        /// Encoded count plus one, wrapped to a byte. It may be larger than the number of entries
        /// stored.
        /// </summary>
        public byte _sequence_1_size { get; internal set; }
        /// <summary>
        /// Returns an empty read-only collection until Decode assigns one.
        /// </summary>
        public global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8> _sequence_1 { get { if(this.m__sequence_1 == null) { this.m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8>(new global::System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8>()); } return this.m__sequence_1; } internal set { this.m__sequence_1 = value; } }
        private global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8> m__sequence_1;
        #endregion
                
        #region Decode
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Example: a raw value of 0 gives a size of 1, so one IeRAB_InformationReconfig_r8 is
            // decoded.
            this._sequence_1_size = unchecked((byte)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1));
            var boundCheckCount__sequence_1 = (_sequence_1_size > 16) ? 16 : _sequence_1_size;
            global::System.Collections.Generic.List<IeRAB_InformationReconfig_r8> list__sequence_1 = new global::System.Collections.Generic.List<IeRAB_InformationReconfig_r8>(boundCheckCount__sequence_1);
            // Never decodes more than 16 entries, whatever the size field says.
            for (int _sequence_1_i = 0; _sequence_1_i < 16 && _sequence_1_i < _sequence_1_size; _sequence_1_i++)
            {
                IeRAB_InformationReconfig_r8 value_sequence_1 = new global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8(); value_sequence_1.Decode(frame, cursor, context);
                list__sequence_1.Add(value_sequence_1);
            }
            this._sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationReconfig_r8>(list__sequence_1);
        }
        #endregion
    }
    
    /// <summary>
    /// Extension element whose only content is one optional member, guarded by bit 0 of a one-flag
    /// bitmap.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellUpdate_v7e0ext_IEs
    {
        #region Fields
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportForTwoDRXSchemesInPCH { get; internal set; }
        #endregion
                
        #region Decode
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Optional Flags
            global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            // The count of 1 covers the single flag checked below.
            valueBitmapOfOptionalFlags.Decode(frame, cursor, context, (byte)(1));
            this.BitmapOfOptionalFlags = valueBitmapOfOptionalFlags;
                        
            // When the flag is clear, the property stays null and nothing after the bitmap is
            // read.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // supportForTwoDRXSchemesInPCH
                global::NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE valueOptionalsupportForTwoDRXSchemesInPCH = new global::NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                valueOptionalsupportForTwoDRXSchemesInPCH.Decode(frame, cursor, context);
                this.OptionalsupportForTwoDRXSchemesInPCH = valueOptionalsupportForTwoDRXSchemesInPCH;
            }
        }
        #endregion
    }

    /// <summary>
    /// Choice between clearing and configuring dedicated priorities. Only the selected alternative
    /// is built and stored.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDedicatedPriorityInformation
    {
        
        #region Choice Index
        /// <summary>
        /// 0 selects clearDedicatedPriorities and 1 selects configureDedicatedPriorities. Other
        /// values leave both properties null.
        /// </summary>
        public byte _choice_2 { get; internal set; }
                
        #endregion
        #region Parent Choice
        
        #endregion
        #region Sequences
        
        #endregion
        #region Sequence-Ofs
        
        #endregion
        #region Elementary Types
        
        #endregion
        #region Optionals
        public global::NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation.TagclearDedicatedPriorities OptionalclearDedicatedPriorities { get; internal set; }
        
        public global::NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation.TagconfigureDedicatedPriorities OptionalconfigureDedicatedPriorities { get; internal set; }
        
        #endregion
        #region Decode
        
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            // Read with a width of 1. It must come first because the rest of the element depends
            // on it.
            _choice_2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case (0):
                    // clearDedicatedPriorities
                    global::NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation.TagclearDedicatedPriorities valueOptionalclearDedicatedPriorities = new global::NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation.TagclearDedicatedPriorities();
                    // Although this alternative's Decode reads nothing, the object is still
                    // assigned, so a non-null property signals that index 0 was chosen.
                    valueOptionalclearDedicatedPriorities.Decode(frame, cursor, context);
                    this.OptionalclearDedicatedPriorities = valueOptionalclearDedicatedPriorities;
                     break;
                case (1):
                    // configureDedicatedPriorities
                    global::NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation.TagconfigureDedicatedPriorities valueOptionalconfigureDedicatedPriorities = new global::NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation.TagconfigureDedicatedPriorities();
                    valueOptionalconfigureDedicatedPriorities.Decode(frame, cursor, context);
                    this.OptionalconfigureDedicatedPriorities = valueOptionalconfigureDedicatedPriorities;
                     break;
                // An unrecognised index consumes nothing beyond the index itself.
                default:
                    break;
            }
        }
        #endregion
        
        /// <summary>
        /// Alternative with no fields. Its presence alone carries the meaning.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagclearDedicatedPriorities
        {
            
            
            
            
            #region Decode
            /// <summary>
            /// Empty, so choosing this alternative leaves the cursor just past the choice index.
            /// </summary>
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
            #endregion
            
        }
        
        /// <summary>
        /// Configure alternative: a two-flag bitmap, an optional timer value, an optional priority
        /// list, and a mandatory eutraDetection value at the end.
        /// </summary>
        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagconfigureDedicatedPriorities
        {
            
            #region Fields
            public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsconfigureDedicatedPriorities { get; internal set; }
            /// <summary>
            /// Nullable, so it stays null when bit 0 of the bitmap is clear, rather than falling
            /// back to a default enum member.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.L3.T_322? Optionalt_322 { get; internal set; }
            public global::NORRIRA.Decoder.Messages.L3.IePriorityLevelList OptionalpriorityLevelList { get; internal set; }
            /// <summary>
            /// Mandatory, read last in Decode, after both optional members.
            /// </summary>
            public byte eutraDetection { get; internal set; }
            #endregion
            
            #region Decode
            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Optional Flags
                global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlagsconfigureDedicatedPriorities = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                // The count of 2: bit 0 guards Optionalt_322 and bit 1 guards
                // OptionalpriorityLevelList.
                valueBitmapOfOptionalFlagsconfigureDedicatedPriorities.Decode(frame, cursor, context, (byte)(2));
                this.BitmapOfOptionalFlagsconfigureDedicatedPriorities = valueBitmapOfOptionalFlagsconfigureDedicatedPriorities;
                                
                if (this.BitmapOfOptionalFlagsconfigureDedicatedPriorities.BitFlagIsValidAndEnabled(0))
                {
                    // Read with a width of 3 and cast through int to T_322, with no check that the
                    // value is a named member.
                    this.Optionalt_322 = (T_322)(int)(global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                }
                
                // The priority list follows the timer value when both flags are set, and follows
                // the bitmap directly when only bit 1 is set.
                if (this.BitmapOfOptionalFlagsconfigureDedicatedPriorities.BitFlagIsValidAndEnabled(1))
                {
                    // priorityLevelList
                    global::NORRIRA.Decoder.Messages.L3.IePriorityLevelList valueOptionalpriorityLevelList = new global::NORRIRA.Decoder.Messages.L3.IePriorityLevelList();
                    valueOptionalpriorityLevelList.Decode(frame, cursor, context);
                    this.OptionalpriorityLevelList = valueOptionalpriorityLevelList;
                }
                
                // Read whatever the flags say, so it sits after whichever optional members were
                // present. Read with a width of 1 and narrowed to a byte.
                this.eutraDetection = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            #endregion
            
        }
    }

    /// <summary>
    /// Extension element carrying one optional scheduling-info list, guarded by bit 0 of a one-flag
    /// bitmap.
    /// </summary>
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoTypeSB2_v6b0ext
    {
        #region Fields
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public global::NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List OptionalextSIBTypeInfoSchedulingInfo_List { get; internal set; }
        #endregion
                
        #region Decode
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Optional Flags
            global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap valueBitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            // One flag, matching the single check below.
            valueBitmapOfOptionalFlags.Decode(frame, cursor, context, (byte)(1));
            this.BitmapOfOptionalFlags = valueBitmapOfOptionalFlags;
                        
            // The list is decoded only when bit 0 is set. Otherwise
            // OptionalextSIBTypeInfoSchedulingInfo_List remains null.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                // extSIBTypeInfoSchedulingInfo-List
                global::NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List valueOptionalextSIBTypeInfoSchedulingInfo_List = new global::NORRIRA.Decoder.Messages.L3.IeExtSIBTypeInfoSchedulingInfo_List();
                valueOptionalextSIBTypeInfoSchedulingInfo_List.Decode(frame, cursor, context);
                this.OptionalextSIBTypeInfoSchedulingInfo_List = valueOptionalextSIBTypeInfoSchedulingInfo_List;
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
