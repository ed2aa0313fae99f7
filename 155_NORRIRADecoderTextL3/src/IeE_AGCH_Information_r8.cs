using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class contains extensions for the text display format of IeE_AGCH_Information_r8
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_AGCH_Information_r8
    {
        /// <summary>
        /// Text formatter extension method for IeE_AGCH_Information_r8
        /// </summary>
        /// <param name="ie">This object instance</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_r8 ie, FormatData formatData, TextDecoderContext context)        
        {
            string fieldValue = string.Empty;
            if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_r8.choice_idx_tv.fdd)
            {
                fieldValue = "fdd";
            }
            else if (ie._choice_2 == global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_r8.choice_idx_tv.tdd)
            {
                fieldValue = "tdd";
            }
            else
            {
                fieldValue = "ERROR Unknown choice";
            }

            formatData.AddField(
                "modeSpecific",
                fieldValue);
            if (ie.Optionalfdde_AGCH_ChannelisationCode != null)
            {
                formatData.BeginIE(
                    "e-AGCH-ChannelisationCode",
                    IeE_AGCH_ChannelisationCode.GetValueText(ie.Optionalfdde_AGCH_ChannelisationCode));
                IeE_AGCH_ChannelisationCode.FormatIE(ie.Optionalfdde_AGCH_ChannelisationCode, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd != null)
            {
                string fieldValue2 = string.Empty;
                if (ie.Optionaltdd._choice_4 == 0)
                {
                    fieldValue2 = "tdd384";
                }
                else if (ie.Optionaltdd._choice_4 == 1)
                {
                    fieldValue2 = "tdd768";
                }
                else if (ie.Optionaltdd._choice_4 == 2)
                {
                    fieldValue2 = "tdd128";
                }
                else
                {
                    fieldValue2 = "ERROR Unknown choice";
                }

                formatData.AddField(
                    "tdd",
                    fieldValue2);
                if (ie.Optionaltdd.Optionaltdd384 != null)
                {
                    int? nullableIntValue = (int?)ie.Optionaltdd.Optionaltdd384.Optionallong_Term_Grant_Indicator;
                    if (nullableIntValue != null)
                    {
                        string formattedValue;
                        formattedValue = string.Empty;
                        if (ie.Optionaltdd.Optionaltdd384.Optionallong_Term_Grant_Indicator == 0 && ie.Optionaltdd.Optionaltdd384.Optionallong_Term_Grant_Indicator != null)
                        {
                            formattedValue = "False";
                        }
                        else
                        {
                            formattedValue = "True";
                        }

                        formatData.AddField(
                            "long-Term-Grant-Indicator",
                            formattedValue);
                    }
                    formatData.AddField(
                        "length-of-TTRI-field",
                        ie.Optionaltdd.Optionaltdd384.length_of_TTRI_field);
                    formatData.BeginIE(
                        "e-AGCH-Set-Config",
                        IeE_AGCH_Set_Config.GetValueText(ie.Optionaltdd.Optionaltdd384.e_AGCH_Set_Config));
                    IeE_AGCH_Set_Config.FormatIE(ie.Optionaltdd.Optionaltdd384.e_AGCH_Set_Config, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(
                        "e-AGCH-BLER-Target",
                        IeBler_Target.GetValueText(ie.Optionaltdd.Optionaltdd384.e_AGCH_BLER_Target));
                    IeBler_Target.FormatIE(ie.Optionaltdd.Optionaltdd384.e_AGCH_BLER_Target, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.Optionaltdd768 != null)
                {
                    int? nullableIntValue2 = (int?)ie.Optionaltdd.Optionaltdd768.Optionallong_Term_Grant_Indicator;
                    if (nullableIntValue2 != null)
                    {
                        string formattedValue2;
                        formattedValue2 = string.Empty;
                        if (ie.Optionaltdd.Optionaltdd768.Optionallong_Term_Grant_Indicator == 0 && ie.Optionaltdd.Optionaltdd768.Optionallong_Term_Grant_Indicator != null)
                        {
                            formattedValue2 = "False";
                        }
                        else
                        {
                            formattedValue2 = "True";
                        }

                        formatData.AddField(
                            "long-Term-Grant-Indicator",
                            formattedValue2);
                    }
                    formatData.AddField(
                        "length-of-TTRI-field",
                        ie.Optionaltdd.Optionaltdd768.length_of_TTRI_field);
                    formatData.BeginIE(
                        "e-AGCH-Set-Config",
                        IeE_AGCH_Set_Config_VHCR.GetValueText(ie.Optionaltdd.Optionaltdd768.e_AGCH_Set_Config));
                    IeE_AGCH_Set_Config_VHCR.FormatIE(ie.Optionaltdd.Optionaltdd768.e_AGCH_Set_Config, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(
                        "e-AGCH-BLER-Target",
                        IeBler_Target.GetValueText(ie.Optionaltdd.Optionaltdd768.e_AGCH_BLER_Target));
                    IeBler_Target.FormatIE(ie.Optionaltdd.Optionaltdd768.e_AGCH_BLER_Target, formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.Optionaltdd128 != null)
                {
                    string formattedValue3;
                    formattedValue3 = string.Empty;
                    if (ie.Optionaltdd.Optionaltdd128.rdi_Indicator == 0)
                    {
                        formattedValue3 = "False";
                    }
                    else
                    {
                        formattedValue3 = "True";
                    }

                    formatData.AddField(
                        "rdi-Indicator",
                        formattedValue3);
                    formatData.BeginIE(
                        "tpc-StepSize",
                        IeTPC_StepSizeTDD.GetValueText(ie.Optionaltdd.Optionaltdd128.tpc_StepSize));
                    IeTPC_StepSizeTDD.FormatIE(ie.Optionaltdd.Optionaltdd128.tpc_StepSize, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(
                        "e-AGCH-Set-Config",
                        IeE_AGCH_Set_Config_LCR.GetValueText(ie.Optionaltdd.Optionaltdd128.e_AGCH_Set_Config));
                    IeE_AGCH_Set_Config_LCR.FormatIE(ie.Optionaltdd.Optionaltdd128.e_AGCH_Set_Config, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE(
                        "e-AGCH-BLER-Target",
                        IeBler_Target.GetValueText(ie.Optionaltdd.Optionaltdd128.e_AGCH_BLER_Target));
                    IeBler_Target.FormatIE(ie.Optionaltdd.Optionaltdd128.e_AGCH_BLER_Target, formatData, context);
                    formatData.EndIE();

                    if (ie.Optionaltdd.Optionaltdd128.Optionale_AGCH_InactivityMonitorThreshold != null)
                    {
                        string formattedValue4;
                        formattedValue4 = string.Empty;
                        formattedValue4 = string.Format(
                            "{0}",
                            E_AGCH_InactivityMonitorThreshold_TDD128Table.Lookup(ie.Optionaltdd.Optionaltdd128.Optionale_AGCH_InactivityMonitorThreshold.Value));
                        formatData.AddField(
                            "e-AGCH-InactivityMonitorThreshold",
                            formattedValue4);
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves text to display in the value column of a StructuredLogItem
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Value text</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_r8 ie)        
        {
            return string.Empty;
        }

        /// <summary>
        /// Retrieves the non localized and unabbreviated name of the IE
        /// </summary>
        /// <param name="ie">This object instance</param>
        /// <returns>Name of the IE</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_AGCH_Information_r8 ie)        
        {
            return "E_AGCH_Information_r8";
        }
    }
}
