/*
 * Decodes downlink midamble and burst type information as a nested choice. A one-bit selector
 * picks burst type 1/3 (Tagtype1) or burst type 2 (Tagtype2), and the chosen nested class then
 * reads its own configuration enum and a two-bit midamble choice. Each level stores its raw
 * selector plus the one populated alternative, leaving the others null. The default and common
 * midamble alternatives carry no data, so their Decode methods read nothing and they serve only as
 * non-null markers. Only the UE-specific alternative reads further bits, through a long or short
 * midamble shift element depending on the burst type.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeMidambleShiftAndBurstType_DL {

        /// <summary>
        /// Burst type 1 and 3 branch: a 2-bit configuration enum, then a 2-bit choice among
        /// default, common or UE-specific midamble.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        [global::System.Serializable] 
        public class Tagtype1 {
            public global::NORRIRA.Decoder.Messages.L3.MidambleConfigurationBurstType1and3 midambleConfigurationBurstType1and3 {
                get;
                internal set;
            }

            /// <summary>
            /// Raw 2-bit selector: 0 for default, 1 for common, 2 for UE-specific.
            /// </summary>
            public byte _choice_4 {
                get;
                internal set;
            }

            /// <summary>
            /// Set to an empty instance when the selector is 0, null otherwise.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype1.TagdefaultMidamble OptionaldefaultMidamble {
                get;
                internal set;
            }

            public global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype1.TagcommonMidamble OptionalcommonMidamble {
                get;
                internal set;
            }

            /// <summary>
            /// Present only when the selector is 2, and holds the long midamble shift.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift {
                get;
                internal set;
            }

            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
                // The configuration is read first, so the 2-bit choice follows it directly in the
                // stream.
                var @midambleConfigurationBurstType1and3 = (global::NORRIRA.Decoder.Messages.L3.MidambleConfigurationBurstType1and3)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //enum;
                this.midambleConfigurationBurstType1and3 = @midambleConfigurationBurstType1and3;
                var @_choice_4 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this._choice_4 = @_choice_4;
                // A selector of 3 matches no case, so no alternative is set and no further bits
                // are read at this level.
                switch (@_choice_4) {
                    case 0: {
                        var @OptionaldefaultMidamble = new global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype1.TagdefaultMidamble();
                        @OptionaldefaultMidamble.Decode(frame, cursor, context);
                        this.OptionaldefaultMidamble = @OptionaldefaultMidamble;
                        break;
                    }
                    case 1: {
                        var @OptionalcommonMidamble = new global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype1.TagcommonMidamble();
                        @OptionalcommonMidamble.Decode(frame, cursor, context);
                        this.OptionalcommonMidamble = @OptionalcommonMidamble;
                        break;
                    }
                    case 2: {
                        var @OptionalueSpecificMidamblemidambleShift = new global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftLong();
                        @OptionalueSpecificMidamblemidambleShift.Decode(frame, cursor, context);
                        this.OptionalueSpecificMidamblemidambleShift = @OptionalueSpecificMidamblemidambleShift;
                        break;
                    }
                }
            }

            /// <summary>
            /// Empty marker type: its presence on the parent records that the default midamble was
            /// chosen.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
            [global::System.Serializable] 
            public class TagdefaultMidamble {

                /// <summary>
                /// Consumes no bits, because the choice selector alone carries the information.
                /// </summary>
                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {}
            }

            /// <summary>
            /// Empty marker type for the common midamble alternative, decoded without reading any
            /// bits.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
            [global::System.Serializable] 
            public class TagcommonMidamble {

                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {}
            }
        }

        /// <summary>
        /// Burst type 2 branch: mirrors Tagtype1, but with a 1-bit configuration enum and a short
        /// midamble shift for the UE-specific case.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
        [global::System.Serializable] 
        public class Tagtype2 {
            public global::NORRIRA.Decoder.Messages.L3.MidambleConfigurationBurstType2 midambleConfigurationBurstType2 {
                get;
                internal set;
            }

            /// <summary>
            /// Raw 2-bit selector with the same mapping as in Tagtype1: 0 for default, 1 for
            /// common, 2 for UE-specific.
            /// </summary>
            public byte _choice_6 {
                get;
                internal set;
            }

            public global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype2.TagdefaultMidamble_1 OptionaldefaultMidamble_1 {
                get;
                internal set;
            }

            public global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype2.TagcommonMidamble_1 OptionalcommonMidamble_1 {
                get;
                internal set;
            }

            /// <summary>
            /// Uses IeMidambleShiftShort rather than the IeMidambleShiftLong of Tagtype1, so the
            /// bits consumed here depend on that element's own decoder.
            /// </summary>
            public global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftShort OptionalueSpecificMidamble_1midambleShift {
                get;
                internal set;
            }

            public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
                // Only one bit for this configuration, against two in Tagtype1. For example, type
                // 2 with a UE-specific shift reads 1 + 2 bits here before the shift itself.
                var @midambleConfigurationBurstType2 = (global::NORRIRA.Decoder.Messages.L3.MidambleConfigurationBurstType2)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //enum;
                this.midambleConfigurationBurstType2 = @midambleConfigurationBurstType2;
                var @_choice_6 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this._choice_6 = @_choice_6;
                // As in Tagtype1, a selector of 3 leaves every alternative null.
                switch (@_choice_6) {
                    case 0: {
                        var @OptionaldefaultMidamble_1 = new global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype2.TagdefaultMidamble_1();
                        @OptionaldefaultMidamble_1.Decode(frame, cursor, context);
                        this.OptionaldefaultMidamble_1 = @OptionaldefaultMidamble_1;
                        break;
                    }
                    case 1: {
                        var @OptionalcommonMidamble_1 = new global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype2.TagcommonMidamble_1();
                        @OptionalcommonMidamble_1.Decode(frame, cursor, context);
                        this.OptionalcommonMidamble_1 = @OptionalcommonMidamble_1;
                        break;
                    }
                    case 2: {
                        var @OptionalueSpecificMidamble_1midambleShift = new global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftShort();
                        @OptionalueSpecificMidamble_1midambleShift.Decode(frame, cursor, context);
                        this.OptionalueSpecificMidamble_1midambleShift = @OptionalueSpecificMidamble_1midambleShift;
                        break;
                    }
                }
            }

            /// <summary>
            /// Empty marker for the default midamble in burst type 2; reads no bits.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
            [global::System.Serializable] 
            public class TagdefaultMidamble_1 {

                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {}
            }

            /// <summary>
            /// Empty marker for the common midamble in burst type 2; reads no bits.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
            [global::System.Serializable] 
            public class TagcommonMidamble_1 {

                public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {}
            }
        }

        /// <summary>
        /// Entry point for this element. It reads the outer one-bit selector and passes the same
        /// frame, cursor and context to the chosen nested class, which continues reading where the
        /// selector ended.
        /// </summary>
        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            // Example: bit 1 selects Tagtype2, which then reads its 1-bit configuration and its
            // 2-bit choice.
            var @_choice_2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = @_choice_2;
            switch (@_choice_2) {
                case 0: {
                    var @type1 = new global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype1();
                    @type1.Decode(frame, cursor, context);
                    this.Optionaltype1 = @type1;
                    break;
                }
                case 1: {
                    var @type2 = new global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype2();
                    @type2.Decode(frame, cursor, context);
                    this.Optionaltype2 = @type2;
                    break;
                }
            }
        }

        /// <summary>
        /// Raw outer selector: 0 for Tagtype1, 1 for Tagtype2.
        /// </summary>
        public byte _choice_2 {
            get;
            internal set;
        }

        /// <summary>
        /// Non-null only when the outer selector was 0.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype1 Optionaltype1 {
            get;
            internal set;
        }

        /// <summary>
        /// Non-null only when the outer selector was 1.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL.Tagtype2 Optionaltype2 {
            get;
            internal set;
        }
    }
}
