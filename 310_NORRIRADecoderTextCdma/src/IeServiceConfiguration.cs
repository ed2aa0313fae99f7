using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{// Cdma.ServiceConfiguration
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServiceConfiguration
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeServiceConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FOR_MUX_OPTION", ie.FOR_MUX_OPTION);
            formatData.AddField("REV_MUX_OPTION", ie.REV_MUX_OPTION);
            formatData.AddField("FOR_NUM_BITS", ie.FOR_NUM_BITS);
            formatData.AddField("REV_NUM_BITS", ie.REV_NUM_BITS);
            formatData.AddField("NUM_CON_REC", ie.NUM_CON_REC);
            if (ie.NUM_CON_ARRAY != null)
            {
                formatData.BeginArray("NUM_CON_ARRAY", "");
                foreach (var NUM_CON_ARRAY in ie.NUM_CON_ARRAY)
                {
                    formatData.BeginArrayItem("");
                    formatData.AddField("RECORD_LEN", NUM_CON_ARRAY.RECORD_LEN);
                    formatData.AddField("CON_REF", NUM_CON_ARRAY.CON_REF);
                    formatData.BeginIE(IeServiceOptionNumber.GetName(NUM_CON_ARRAY.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(NUM_CON_ARRAY.SERVICE_OPTION));
                    IeServiceOptionNumber.FormatIE(NUM_CON_ARRAY.SERVICE_OPTION, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("FOR_TRAFFIC", string.Format(@"{0} ({1})", NUM_CON_ARRAY.FOR_TRAFFIC, NORRIRA.Decoder.Text.Cdma.Tables.FOR_TRAFFICTable.Lookup(NUM_CON_ARRAY.FOR_TRAFFIC)));
                    formatData.AddField("REV_TRAFFIC", string.Format(@"{0} ({1})", NUM_CON_ARRAY.REV_TRAFFIC, NORRIRA.Decoder.Text.Cdma.Tables.REV_TRAFFICTable.Lookup(NUM_CON_ARRAY.REV_TRAFFIC)));
                    formatData.AddField("UI_ENCRYPT_MODE", string.Format(@"{0} ({1})", NUM_CON_ARRAY.UI_ENCRYPT_MODE, NORRIRA.Decoder.Text.Cdma.Tables.UI_ENCRYPT_MODETable.Lookup(NUM_CON_ARRAY.UI_ENCRYPT_MODE)));
                    formatData.AddField("SR_ID", NUM_CON_ARRAY.SR_ID);
                    formatData.AddField("RLP_INFO_INCL", NUM_CON_ARRAY.RLP_INFO_INCL);
                    if (NUM_CON_ARRAY.OptionalINCL_RLP_INFO_INCL != null)
                    {
                        formatData.AddField("RLP_BLOB_LEN", NUM_CON_ARRAY.OptionalINCL_RLP_INFO_INCL.RLP_BLOB_LEN);
                        string blobItemName = string.Empty;
                        if (NUM_CON_ARRAY.OptionalINCL_RLP_INFO_INCL.RLP_BLOB_ARRAY != null)
                        {
                            formatData.BeginArray("RLP_BLOB_ARRAY", "");
                            foreach (var RLP_BLOB_ARRAY in NUM_CON_ARRAY.OptionalINCL_RLP_INFO_INCL.RLP_BLOB_ARRAY)
                            {
                                blobItemName = string.Format(@"0x{0:X2}", RLP_BLOB_ARRAY);
                                formatData.BeginArrayItem(blobItemName);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    if (NUM_CON_ARRAY.OptionalRevA != null)
                    {
                        formatData.AddField("QOS_PARMS_INCL", NUM_CON_ARRAY.OptionalRevA.QOS_PARMS_INCL);
                        if (NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL != null)
                        {
                            formatData.AddField("QOS_PARMS_LEN", NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.QOS_PARMS_LEN);
                            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.QOS_PARMS), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.QOS_PARMS));
 
                            NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.QOS_PARMS, formatData, context);
                            formatData.EndIE();
                            if (NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.OptionalQOS_RESERVED != null)
                            {
                                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.OptionalQOS_RESERVED), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.OptionalQOS_RESERVED));
 
                                NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(NUM_CON_ARRAY.OptionalRevA.OptionalINCL_QOS_PARMS_INCL.OptionalQOS_RESERVED, formatData, context);
                                formatData.EndIE();
                            }
                        }
                    }
                    formatData.AddField("FCH_CC_INCL", NUM_CON_ARRAY.FCH_CC_INCL);
                    if (NUM_CON_ARRAY.OptionalINCL_FCH_CC_INCL != null)
                    {
                        formatData.AddField("FCH_FRAME_SIZE", NUM_CON_ARRAY.OptionalINCL_FCH_CC_INCL.FCH_FRAME_SIZE);
                        formatData.AddField("FOR_FCH_RC", NUM_CON_ARRAY.OptionalINCL_FCH_CC_INCL.FOR_FCH_RC);
                        formatData.AddField("REV_FCH_RC", NUM_CON_ARRAY.OptionalINCL_FCH_CC_INCL.REV_FCH_RC);
                    }
                    formatData.AddField("DCCH_CC_INCL", NUM_CON_ARRAY.DCCH_CC_INCL);
                    if (NUM_CON_ARRAY.OptionalINCL_DCCH_CC_INCL != null)
                    {
                        formatData.AddField("DCCH_FRAME_SIZE", string.Format(@"{0} ({1})", NUM_CON_ARRAY.OptionalINCL_DCCH_CC_INCL.DCCH_FRAME_SIZE, NORRIRA.Decoder.Text.Cdma.Tables.DCCH_FRAME_SIZE_3_7_5_7_4Table.Lookup(NUM_CON_ARRAY.OptionalINCL_DCCH_CC_INCL.DCCH_FRAME_SIZE)));
                        formatData.AddField("FOR_DCCH_RC", NUM_CON_ARRAY.OptionalINCL_DCCH_CC_INCL.FOR_DCCH_RC);
                        formatData.AddField("REV_DCCH_RC", NUM_CON_ARRAY.OptionalINCL_DCCH_CC_INCL.REV_DCCH_RC);
                    }
                    formatData.AddField("FOR_SCH_CC_INCL", NUM_CON_ARRAY.FOR_SCH_CC_INCL);
                    if (NUM_CON_ARRAY.OptionalINCL_FOR_SCH_CC_INCL != null)
                    {
                        formatData.AddField("NUM_FOR_SCH", NUM_CON_ARRAY.OptionalINCL_FOR_SCH_CC_INCL.NUM_FOR_SCH);
                        string itemName = string.Empty;
                        if (NUM_CON_ARRAY.OptionalINCL_FOR_SCH_CC_INCL.FOR_SCH_ARRAY != null)
                        {
                            formatData.BeginArray("FOR_SCH_ARRAY", "");
                            foreach (var FOR_SCH_ARRAY in NUM_CON_ARRAY.OptionalINCL_FOR_SCH_CC_INCL.FOR_SCH_ARRAY)
                            {
                                formatData.BeginArrayItem(itemName);
                                formatData.AddField("FOR_SCH_ID", string.Format(@"{0} ({1})", FOR_SCH_ARRAY.FOR_SCH_ID, NORRIRA.Decoder.Text.Cdma.Tables.SCH_IDTable.Lookup(FOR_SCH_ARRAY.FOR_SCH_ID)));
                                formatData.AddField("FOR_SCH_MUX", FOR_SCH_ARRAY.FOR_SCH_MUX);
                                formatData.BeginIE(IeSCH_CC_TypeSpecificField.GetName(FOR_SCH_ARRAY.SCH_CC_TypeSpecificField), IeSCH_CC_TypeSpecificField.GetValueText(FOR_SCH_ARRAY.SCH_CC_TypeSpecificField));
                                IeSCH_CC_TypeSpecificField.FormatIE(FOR_SCH_ARRAY.SCH_CC_TypeSpecificField, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    formatData.AddField("REV_SCH_CC_INCL", NUM_CON_ARRAY.REV_SCH_CC_INCL);
                    if (NUM_CON_ARRAY.OptionalINCL_REV_SCH_CC_INCL != null)
                    {
                        formatData.AddField("NUM_REV_SCH", NUM_CON_ARRAY.OptionalINCL_REV_SCH_CC_INCL.NUM_REV_SCH);
                        string itemName = string.Empty;
                        if (NUM_CON_ARRAY.OptionalINCL_REV_SCH_CC_INCL.REV_SCH_ARRAY != null)
                        {
                            formatData.BeginArray("REV_SCH_ARRAY", "");
                            foreach (var REV_SCH_ARRAY in NUM_CON_ARRAY.OptionalINCL_REV_SCH_CC_INCL.REV_SCH_ARRAY)
                            {
                                formatData.BeginArrayItem(itemName);
                                formatData.AddField("REV_SCH_ID", string.Format(@"{0} ({1})", REV_SCH_ARRAY.REV_SCH_ID, NORRIRA.Decoder.Text.Cdma.Tables.SCH_IDTable.Lookup(REV_SCH_ARRAY.REV_SCH_ID)));
                                formatData.AddField("REV_SCH_MUX", REV_SCH_ARRAY.REV_SCH_MUX);
                                formatData.BeginIE(IeSCH_CC_TypeSpecificField.GetName(REV_SCH_ARRAY.SCH_CC_TypeSpecificField), IeSCH_CC_TypeSpecificField.GetValueText(REV_SCH_ARRAY.SCH_CC_TypeSpecificField));
                                IeSCH_CC_TypeSpecificField.FormatIE(REV_SCH_ARRAY.SCH_CC_TypeSpecificField, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeServiceConfiguration ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeServiceConfiguration ie)
        {
            return "ServiceConfiguration";
        }
    }
}
