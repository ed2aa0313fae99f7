/*
 * Renders decoded CDMA information elements as structured text by adding extension methods to each
 * message IE type that share its name. Each class has FormatIE, which writes the IE's fields into
 * the shared FormatData in a fixed order, GetValueText, which here always returns an empty string,
 * and GetName, which returns a fixed label. Nested IEs are wrapped in BeginIE and EndIE, and
 * repeated records in BeginArray, BeginArrayItem, EndArrayItem and EndArray, so every Begin must
 * be closed in order. A null optional part or null array is skipped entirely and writes no
 * placeholder, and a parent hands the same FormatData and context down to the formatters of its
 * children.
 */
using NORRIRA.Decoder.Messages.Cdma;

using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma {
    //// named IeFOR_SCH_TypeSpecificFields
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFOR_SCH_TypeSpecificFields {
        /// <summary>
        /// Writes FOR_SCH_LEN, the RC map, FOR_SCH_NUM and then one array item per element. The
        /// message type is written with global:: because, inside this namespace, the bare name
        /// IeFOR_SCH_TypeSpecificFields would bind to this static class rather than to the decoded
        /// IE type.
        /// </summary>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_TypeSpecificFields ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField("FOR_SCH_LEN", ie.FOR_SCH_LEN);
            // The RC map is a variable-length bit field, so the shared bit-field formatter
            // supplies both the header value text and the body. BeginIE and EndIE must wrap its
            // FormatIE call, or its fields would be attached to the parent level.
            formatData.BeginIE("FOR_SCH_RC_MAP", NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.FOR_SCH_RC_MAP));
            NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.FOR_SCH_RC_MAP, formatData, context);
            formatData.EndIE();
            formatData.AddField("FOR_SCH_NUM", ie.FOR_SCH_NUM);
            // A null array writes nothing at all, not even an empty header, while a non-null array
            // with zero elements still writes an empty FOR_SCH_NUM_ARRAY node.
            if(ie.FOR_SCH_NUM_ARRAY != null) {
                // The array node and each of its items get empty value text, so only the fields
                // added inside each item carry data.
                formatData.BeginArray("FOR_SCH_NUM_ARRAY", string.Empty);
                foreach(global::NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_TypeSpecificFields.FOR_SCH_NUM_ARRAYElement element in ie.FOR_SCH_NUM_ARRAY) {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("FOR_TURBO_SUPPORTED", element.FOR_TURBO_SUPPORTED);
                    // The turbo and convolutional block sizes come from optional sub-records, and
                    // each is written only when its record was decoded, so an item can hold one,
                    // both or neither of them. The _SUPPORTED fields before them are always
                    // written.
                    if(element.OptionalINCL_FOR_MAX_TURBO_BLOCK_SIZE != null) {
                        formatData.AddField("FOR_MAX_TURBO_BLOCK_SIZE", element.OptionalINCL_FOR_MAX_TURBO_BLOCK_SIZE.FOR_MAX_TURBO_BLOCK_SIZE);
                    }
                    formatData.AddField("FOR_CONV_SUPPORTED", element.FOR_CONV_SUPPORTED);
                    if(element.OptionalINCL_FOR_MAX_CONV_BLOCK_SIZE != null) {
                        formatData.AddField("FOR_MAX_CONV_BLOCK_SIZE", element.OptionalINCL_FOR_MAX_CONV_BLOCK_SIZE.FOR_MAX_CONV_BLOCK_SIZE);
                    }
                    // OptionalRevA and OptionalRevA_else are checked independently, so the output
                    // holds the three frame and rate fields, the RESERVED field, both or neither,
                    // depending on which of them the decoded element holds.
                    if(element.OptionalRevA != null) {
                        formatData.AddField("FOR_FRAME_40_SUPPORTED", element.OptionalRevA.FOR_FRAME_40_SUPPORTED);
                        formatData.AddField("FOR_FRAME_80_SUPPORTED", element.OptionalRevA.FOR_FRAME_80_SUPPORTED);
                        formatData.AddField("FOR_MAX_RATE", element.OptionalRevA.FOR_MAX_RATE);
                    }
                    if(element.OptionalRevA_else != null) {
                        formatData.AddField("RESERVED", element.OptionalRevA_else.RESERVED);
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_TypeSpecificFields ie) {
            // GetValueText always returns an empty string, so a parent calling BeginIE with this
            // IE shows no summary value on the header line, and the detail comes only from
            // FormatIE.
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_TypeSpecificFields ie) {
            // GetName returns a constant label no matter what the IE holds, and parents use it as
            // the node name in BeginIE.
            return "FOR_SCH_TypeSpecificFields";
        }
    }

    //// named IeCH_IND
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCH_IND {
        /// <summary>
        /// Emits up to three optional channel-indicator sub-IEs, each in its own BeginIE/EndIE node
        /// named and summarised by that sub-IE's own formatter class. The RESERVED node always
        /// follows them.
        /// </summary>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeCH_IND ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // Each optional part is tested on its own with no else branch, so if more than one is
            // non-null, all of them are written in the order 01, 10, 11.
            if(ie.OptionalChannelInd_01 != null) {
                formatData.BeginIE(IeCH_IND_01.GetName(ie.OptionalChannelInd_01), IeCH_IND_01.GetValueText(ie.OptionalChannelInd_01));
                IeCH_IND_01.FormatIE(ie.OptionalChannelInd_01, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalChannelInd_10 != null) {
                formatData.BeginIE(IeCH_IND_10.GetName(ie.OptionalChannelInd_10), IeCH_IND_10.GetValueText(ie.OptionalChannelInd_10));
                IeCH_IND_10.FormatIE(ie.OptionalChannelInd_10, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalChannelInd_11 != null) {
                formatData.BeginIE(IeCH_IND_11.GetName(ie.OptionalChannelInd_11), IeCH_IND_11.GetValueText(ie.OptionalChannelInd_11));
                IeCH_IND_11.FormatIE(ie.OptionalChannelInd_11, formatData, context);
                formatData.EndIE();
            }
            // RESERVED is formatted with no null check, unlike the optional parts above, and its
            // header text and body both come from the shared skip-to-octet-boundary formatter.
            formatData.BeginIE("RESERVED", NORRIRA.Decoder.Text.SharedUtility.IeSkipUntilOctetBoundary.GetValueText(ie.RESERVED));
            NORRIRA.Decoder.Text.SharedUtility.IeSkipUntilOctetBoundary.FormatIE(ie.RESERVED, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeCH_IND ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeCH_IND ie) {
            return "CH_IND";
        }
    }

    //// named IeSIG_ENCRYPT_SUP
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIG_ENCRYPT_SUP {
        /// <summary>
        /// Writes the four encryption support fields as flat fields in a fixed order, with no
        /// nesting and no optional parts.
        /// </summary>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeSIG_ENCRYPT_SUP ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField("CMEA", ie.CMEA);
            formatData.AddField("ECMEA", ie.ECMEA);
            formatData.AddField("REA", ie.REA);
            formatData.AddField("RESERVED", ie.RESERVED);
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeSIG_ENCRYPT_SUP ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeSIG_ENCRYPT_SUP ie) {
            return "SIG_ENCRYPT_SUP";
        }
    }

    //// named IeNUM_SUP_SHO_ARRAY
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNUM_SUP_SHO_ARRAY {
        /// <summary>
        /// Writes one array item per NUM_SUP_SHO_ARRAY element. The item name variable is set to an
        /// empty string and never changed, so every item gets an empty header.
        /// </summary>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeNUM_SUP_SHO_ARRAY ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            //// set name for format data body of array items
            string nameFormatDataBodyOfArrayItems = string.Empty;
            if(ie.NUM_SUP_SHO_ARRAY != null) {
                formatData.BeginArray("NUM_SUP_SHO_ARRAY", string.Empty);
                foreach(global::NORRIRA.Decoder.Messages.Cdma.IeNUM_SUP_SHO_ARRAY.NUM_SUP_SHO_ARRAYElement element in ie.NUM_SUP_SHO_ARRAY) {
                    formatData.BeginArrayItem(nameFormatDataBodyOfArrayItems);
                    formatData.AddField("PILOT_PN", element.PILOT_PN);
                    formatData.AddField("ADD_PILOT_REC_INCL", element.ADD_PILOT_REC_INCL);
                    // ADD_PILOT_REC_INCL is always written, but the record type, length and
                    // type-specific fields only appear when the optional sub-record is present. A
                    // true flag with no fields below it therefore depends on how the decoder
                    // filled OptionalINCL_ADD_PILOT_REC_INCL.
                    if(element.OptionalINCL_ADD_PILOT_REC_INCL != null) {
                        formatData.AddField("ACTIVE_PILOT_REC_TYPE", element.OptionalINCL_ADD_PILOT_REC_INCL.ACTIVE_PILOT_REC_TYPE);
                        formatData.AddField("RECORD_LEN", element.OptionalINCL_ADD_PILOT_REC_INCL.RECORD_LEN);
                        // The type-specific fields are handed to the IeNGHBR_TypeSpecificFields
                        // formatter with no null check of their own, so they are expected to be
                        // set whenever the enclosing optional record is non-null.
                        formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(element.OptionalINCL_ADD_PILOT_REC_INCL.TypeSpecificFields), IeNGHBR_TypeSpecificFields.GetValueText(element.OptionalINCL_ADD_PILOT_REC_INCL.TypeSpecificFields));
                        IeNGHBR_TypeSpecificFields.FormatIE(element.OptionalINCL_ADD_PILOT_REC_INCL.TypeSpecificFields, formatData, context);
                        formatData.EndIE();
                    }
                    // OptionalRevA and OptionalRev0 are checked on their own, so one element can
                    // show CODE_CHAN_SCH, FOR_SCH_CC_INDEX, both or neither. QOF_MASK_ID_SCH after
                    // them is always written.
                    if(element.OptionalRevA != null) {
                        formatData.AddField("CODE_CHAN_SCH", element.OptionalRevA.CODE_CHAN_SCH);
                    }
                    if(element.OptionalRev0 != null) {
                        formatData.AddField("FOR_SCH_CC_INDEX", element.OptionalRev0.FOR_SCH_CC_INDEX);
                    }
                    formatData.AddField("QOF_MASK_ID_SCH", element.QOF_MASK_ID_SCH);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeNUM_SUP_SHO_ARRAY ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeNUM_SUP_SHO_ARRAY ie) {
            return "NUM_SUP_SHO_ARRAY";
        }
    }

    //// named IeHOOK_STATUS
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHOOK_STATUS {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeHOOK_STATUS ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // The raw value is followed by two spaces and its table text in parentheses. If
            // HOOK_STATUSTable.Lookup returns T for the value 1, the field reads "1  (T)".
            formatData.AddField("HOOK_STATUS", string.Format("{0}  ({1})", ie.HOOK_STATUS, global::NORRIRA.Decoder.Text.Cdma.Tables.HOOK_STATUSTable.Lookup(ie.HOOK_STATUS)));
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeHOOK_STATUS ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeHOOK_STATUS ie) {
            return "HOOK_STATUS";
        }
    }

    //// named IeExtendedDisplay
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtendedDisplay {
        /// <summary>
        /// Writes the display indicator and type, then one item per display record holding a tag
        /// with table text, a length and an optional text node.
        /// </summary>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeExtendedDisplay ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            formatData.AddField("EXT_DISPLAY_IND", ie.EXT_DISPLAY_IND);
            formatData.AddField("DISPLAY_TYPE", ie.DISPLAY_TYPE);
            // A null Contents writes no array node, while an empty Contents writes an empty array.
            if(ie.Contents != null) {
                formatData.BeginArray("Contents", string.Empty);
                //// set name for format data body of array items
                string nameFormatDataBodyOfArrayItems = string.Empty;
                foreach(global::NORRIRA.Decoder.Messages.Cdma.IeExtendedDisplay.ContentsElement element in ie.Contents) {
                    formatData.BeginArrayItem(nameFormatDataBodyOfArrayItems);
                    // The tag uses the same "value  (lookup text)" layout as other table-backed
                    // fields, with DISPLAY_TAGTable supplying the text for the tag byte.
                    formatData.AddField("DISPLAY_TAG", string.Format("{0}  ({1})", element.DISPLAY_TAG, global::NORRIRA.Decoder.Text.Cdma.Tables.DISPLAY_TAGTable.Lookup(element.DISPLAY_TAG)));
                    formatData.AddField("DISPLAY_LEN", element.DISPLAY_LEN);
                    // DisplayText is written only when decoded for this record, so a record can
                    // show DISPLAY_LEN with no text node. Its header and body come from the shared
                    // 8-bit ASCII string formatter.
                    if(element.OptionalDisplayText != null) {
                        formatData.BeginIE("DisplayText", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(element.OptionalDisplayText));
                        NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(element.OptionalDisplayText, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeExtendedDisplay ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeExtendedDisplay ie) {
            return "ExtendedDisplay";
        }
    }

    //// named IeChannelRecord
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelRecord {
        /// <summary>
        /// Writes the system type with its table text, then the band class and channel number as
        /// raw values.
        /// </summary>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeChannelRecord ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            // The system type follows the "value  (lookup text)" layout, with SystemTypeTable
            // supplying the text in the parentheses.
            formatData.AddField("SystemType", string.Format("{0}  ({1})", ie.SystemType, global::NORRIRA.Decoder.Text.Cdma.Tables.SystemTypeTable.Lookup(ie.SystemType)));
            formatData.AddField("BandClass", ie.BandClass);
            formatData.AddField("ChannelNumber", ie.ChannelNumber);
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeChannelRecord ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeChannelRecord ie) {
            return "ChannelRecord";
        }
    }

    //// named IeActiveSetRecFields_NumSchArray2
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetRecFields_NumSchArray2 {
        /// <summary>
        /// Writes one item per NUM_SCH_ARRAY_2 element, each with its FOR_SCH_ID and low and high
        /// sub-channel groups. Every item has an empty header, because the item name is never
        /// changed.
        /// </summary>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeActiveSetRecFields_NumSchArray2 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            //// set name for format data body of array items
            string nameFormatDataBodyOfArrayItems = string.Empty;
            if(ie.NUM_SCH_ARRAY_2 != null) {
                formatData.BeginArray("NUM_SCH_ARRAY_2", string.Empty);
                foreach(global::NORRIRA.Decoder.Messages.Cdma.IeActiveSetRecFields_NumSchArray2.NUM_SCH_ARRAY_2Element element in ie.NUM_SCH_ARRAY_2) {
                    formatData.BeginArrayItem(nameFormatDataBodyOfArrayItems);
                    formatData.AddField("FOR_SCH_ID", element.FOR_SCH_ID);
                    // The low-group include flag is always written, and the QOF mask and code
                    // channel for the low group follow only when the optional record is present.
                    formatData.AddField("_3X_SCH_LOW_INCL", element._3X_SCH_LOW_INCL);
                    if(element.OptionalINCL_3X_SCH_LOW_INCL != null) {
                        formatData.AddField("QOF_MASK_ID_SCH_LOW", element.OptionalINCL_3X_SCH_LOW_INCL.QOF_MASK_ID_SCH_LOW);
                        formatData.AddField("CODE_CHAN_SCH_LOW", element.OptionalINCL_3X_SCH_LOW_INCL.CODE_CHAN_SCH_LOW);
                    }
                    // The high group is handled the same way and independently of the low group,
                    // so either group's detail can appear without the other.
                    formatData.AddField("_3X_SCH_HIGH_INCL", element._3X_SCH_HIGH_INCL);
                    if(element.OptionalINCL_3X_SCH_HIGH_INCL != null) {
                        formatData.AddField("QOF_MASK_ID_SCH_HIGH", element.OptionalINCL_3X_SCH_HIGH_INCL.QOF_MASK_ID_SCH_HIGH);
                        formatData.AddField("CODE_CHAN_SCH_HIGH", element.OptionalINCL_3X_SCH_HIGH_INCL.CODE_CHAN_SCH_HIGH);
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeActiveSetRecFields_NumSchArray2 ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeActiveSetRecFields_NumSchArray2 ie) {
            return "ActiveSetRecFields_NumSchArray2";
        }
    }

    //// named IeCHARi
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCHARi {
        /// <summary>
        /// Renders character digits as arrays whose items have no fields, and the whole content of
        /// each item is its header name, which is rebuilt for every byte.
        /// </summary>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeCHARi ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if(ie.OptionalDIGIT_MODE_1 != null) {
                //// set name for format data body of array items
                string nameFormatDataBodyOfArrayItems = string.Empty;
                if(ie.OptionalDIGIT_MODE_1.Mode1_CHARi_ARRAY != null) {
                    formatData.BeginArray("Mode1_CHARi_ARRAY", string.Empty);
                    // Every byte becomes one empty array item named by its numeric value and its
                    // value cast straight to a char, so byte 65 gives the name "65  (A)".
                    foreach(byte Mode1_CHARi_ARRAY_element in ie.OptionalDIGIT_MODE_1.Mode1_CHARi_ARRAY) {
                        // The name is reassigned for each element before BeginArrayItem. Moving
                        // this line after that call would give each item the previous byte's name,
                        // and the first item an empty one.
                        nameFormatDataBodyOfArrayItems = string.Format("{0}  ({1})", Mode1_CHARi_ARRAY_element, (char)Mode1_CHARi_ARRAY_element);
                        formatData.BeginArrayItem(nameFormatDataBodyOfArrayItems);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            // OptionalDIGIT_MODE_0 holds the Mode2_CHARi_ARRAY list and is checked with no else,
            // so if both mode parts are non-null, both arrays are written, the mode-1 array first.
            if(ie.OptionalDIGIT_MODE_0 != null) {
                //// set name for format data body of array items
                string nameFormatDataBodyOfArrayItems = string.Empty;
                if(ie.OptionalDIGIT_MODE_0.Mode2_CHARi_ARRAY != null) {
                    formatData.BeginArray("Mode2_CHARi_ARRAY", string.Empty);
                    foreach(byte Mode2_CHARi_ARRAY_element in ie.OptionalDIGIT_MODE_0.Mode2_CHARi_ARRAY) {
                        // These bytes are named by their value and the text from
                        // RepresentationOfDTMF_Digits_TABLETable.Lookup instead of a char cast, in
                        // the same "value  (text)" layout.
                        nameFormatDataBodyOfArrayItems = string.Format("{0}  ({1})", Mode2_CHARi_ARRAY_element, NORRIRA.Decoder.Text.Cdma.Tables.RepresentationOfDTMF_Digits_TABLETable.Lookup(Mode2_CHARi_ARRAY_element));
                        formatData.BeginArrayItem(nameFormatDataBodyOfArrayItems);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Returns the value text
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The text representing the values of the IE</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeCHARi ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeCHARi ie) {
            return "CHARi";
        }
    }
}
