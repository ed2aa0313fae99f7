using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// <p>This file contains decoding support for the RtchEnhancedOrigination.</p>
    /// <p>This file is generated from the following specification:</p>
    /// <p>DV-690v2</p>
    /// </summary>
    // Source Information:
    //   Filename: RtchEnhancedOrigination.cs
    //   Generated At: 2/17/2017 1:48:31 AM
    //   ClassName: RtchEnhancedOrigination
    //   FullName: NORRIRA.Decoder.Text.Cdma.RtchEnhancedOrigination
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Enhanced Origination")]
    [MessageAttribute((MessageIdentity)24858)]
    public static class RtchEnhancedOrigination {
        
        #region Private Methods

        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.RtchEnhancedOrigination message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                // MethodInfo for custom formatting method
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("RtchEnhancedOrigination_ArrayEntry", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) {   // check if custom method to format message exists.
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // Format the layer 2 header.
                IeConditionalCdmaLayer2RtchHeader.FormatIE(message.layer2Block, formatData, context);
                formatData.AddField("TAG", message.TAG);
                formatData.AddField("CH_IND", string.Format("{0} {1}", message.CH_IND, Tables.CH_IND_2_7_2_3_2_32_1Table.Lookup(message.CH_IND)));
                formatData.AddField("SR_ID", message.SR_ID);
                formatData.AddField("GLOBAL_EMERGENCY_CALL", message.GLOBAL_EMERGENCY_CALL);
                if (message.OptionalINCL_GLOBAL_EMERGENCY_CALL != null) {
                    formatData.AddField("MS_INIT_POS_LOC_IND", message.OptionalINCL_GLOBAL_EMERGENCY_CALL.MS_INIT_POS_LOC_IND);
                }
                formatData.AddField("ENC_INFO_INCL", message.ENC_INFO_INCL);
                if (message.OptionalINCL_ENC_INFO_INCL != null) {
                    formatData.AddField("UI_ENCRYPT_REQ", message.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_REQ);
                    formatData.BeginIE(IeUI_ENCRYPT_SUP.GetName(message.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_SUP), IeUI_ENCRYPT_SUP.GetValueText(message.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_SUP));
                    IeUI_ENCRYPT_SUP.FormatIE(message.OptionalINCL_ENC_INFO_INCL.UI_ENCRYPT_SUP, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE(IeServiceOptionNumber.GetName(message.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(message.SERVICE_OPTION));
                IeServiceOptionNumber.FormatIE(message.SERVICE_OPTION, formatData, context);
                formatData.EndIE();
                formatData.AddField("MORE_SO_INFO_INCL", message.MORE_SO_INFO_INCL);
                if (message.OptionalINCL_MORE_SO_INFO_INCL != null) {
                    formatData.AddField("NUM_ALT_SO", message.OptionalINCL_MORE_SO_INFO_INCL.NUM_ALT_SO);
                    string subText = string.Empty;
                    if (message.OptionalINCL_MORE_SO_INFO_INCL.NUM_ALT_SO_ARRAY != null) {
                        // ARRAY PROLOGUE: message.OptionalINCL_MORE_SO_INFO_INCL.NUM_ALT_SO_ARRAY
                        formatData.BeginArray("NUM_ALT_SO_ARRAY", string.Empty);
                        foreach (ushort element in message.OptionalINCL_MORE_SO_INFO_INCL.NUM_ALT_SO_ARRAY) {
                            subText = string.Format("{0}", element);
                            formatData.BeginArrayItem(subText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.AddField("SO_BITMAP_IND", string.Format("{0} {1}", message.OptionalINCL_MORE_SO_INFO_INCL.SO_BITMAP_IND, Tables.SO_BITMAP_INDTable.Lookup(message.OptionalINCL_MORE_SO_INFO_INCL.SO_BITMAP_IND)));
                    if (message.OptionalINCL_MORE_SO_INFO_INCL.OptionalSO_BITMAP_IND_not_00 != null) {
                        formatData.AddField("SO_GROUP_NUM", message.OptionalINCL_MORE_SO_INFO_INCL.OptionalSO_BITMAP_IND_not_00.SO_GROUP_NUM);
                        formatData.BeginIE(IeVariableBitField.GetName(message.OptionalINCL_MORE_SO_INFO_INCL.OptionalSO_BITMAP_IND_not_00.SO_BITMAP), IeVariableBitField.GetValueText(message.OptionalINCL_MORE_SO_INFO_INCL.OptionalSO_BITMAP_IND_not_00.SO_BITMAP));
                        IeVariableBitField.FormatIE(message.OptionalINCL_MORE_SO_INFO_INCL.OptionalSO_BITMAP_IND_not_00.SO_BITMAP, formatData, context);
                        formatData.EndIE();
                    }
                }
                formatData.AddField("DRS", message.DRS);
                formatData.AddField("PREV_SID_INCL", message.PREV_SID_INCL);
                if (message.OptionalINCL_PREV_SID_INCL != null) {
                    formatData.AddField("PREV_SID", message.OptionalINCL_PREV_SID_INCL.PREV_SID);
                }
                formatData.AddField("PREV_NID_INCL", message.PREV_NID_INCL);
                if (message.OptionalINCL_PREV_NID_INCL != null) {
                    formatData.AddField("PREV_NID", message.OptionalINCL_PREV_NID_INCL.PREV_NID);
                }
                formatData.AddField("PREV_PZID_INCL", message.PREV_PZID_INCL);
                if (message.OptionalINCL_PREV_PZID_INCL != null) {
                    formatData.AddField("PREV_PZID", message.OptionalINCL_PREV_PZID_INCL.PREV_PZID);
                }
                formatData.AddField("DIALED_DIGS_INCL", message.DIALED_DIGS_INCL);
                if (message.OptionalINCL_DIALED_DIGS_INCL != null) {
                    formatData.AddField("DIGIT_MODE", message.OptionalINCL_DIALED_DIGS_INCL.DIGIT_MODE);
                    if (message.OptionalINCL_DIALED_DIGS_INCL.OptionalINCL_DIGIT_MODE != null) {
                        formatData.AddField("NUMBER_TYPE", string.Format("{0} {1}", message.OptionalINCL_DIALED_DIGS_INCL.OptionalINCL_DIGIT_MODE.NUMBER_TYPE, Tables.NUMBER_TYPETable.Lookup(message.OptionalINCL_DIALED_DIGS_INCL.OptionalINCL_DIGIT_MODE.NUMBER_TYPE)));
                        formatData.AddField("NUMBER_PLAN", string.Format("{0} {1}", message.OptionalINCL_DIALED_DIGS_INCL.OptionalINCL_DIGIT_MODE.NUMBER_PLAN, Tables.NUMBER_PLANTable.Lookup(message.OptionalINCL_DIALED_DIGS_INCL.OptionalINCL_DIGIT_MODE.NUMBER_PLAN)));
                    }
                    formatData.AddField("NUM_FIELDS", message.OptionalINCL_DIALED_DIGS_INCL.NUM_FIELDS);
                    formatData.BeginIE(IeCHARi.GetName(message.OptionalINCL_DIALED_DIGS_INCL.CHARi), IeCHARi.GetValueText(message.OptionalINCL_DIALED_DIGS_INCL.CHARi));
                    IeCHARi.FormatIE(message.OptionalINCL_DIALED_DIGS_INCL.CHARi, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("NUM_RECS", message.NUM_RECS);
                // Format the array data.
                string recordText = string.Empty;
                if (message.NUM_RECS_ARRAY != null) {
                    // ARRAY PROLOGUE: NUM_RECS_ARRAY
                    formatData.BeginArray("NUM_RECS_ARRAY", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Cdma.RtchEnhancedOrigination.NUM_RECS_ARRAYElement element in message.NUM_RECS_ARRAY) {
                        formatData.BeginArrayItem(recordText);
                        formatData.AddField("RECORD_TYPE", string.Format("{0} {1}", element.RECORD_TYPE, Tables.RECORD_TYPE_2_7_4Table.Lookup(element.RECORD_TYPE)));
                        formatData.AddField("RECORD_LEN", element.RECORD_LEN);
                        formatData.BeginIE(IeInformationRecords.GetName(element.InformationRecords), IeInformationRecords.GetValueText(element.InformationRecords));
                        IeInformationRecords.FormatIE(element.InformationRecords, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        
        #endregion

        #region Public Methods

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            bool decodedMessage = false;
            global::NORRIRA.Decoder.Messages.Cdma.RtchEnhancedOrigination theMessage = message as global::NORRIRA.Decoder.Messages.Cdma.RtchEnhancedOrigination;
            if (theMessage != null) {
                FormatMessage(theMessage, formatData, context);
                decodedMessage = true;
            }
            return decodedMessage;
        }
        
        #endregion
    }
}
