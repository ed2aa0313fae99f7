using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;

using Decoder = NORRIRA.Decoder;
using Identity = NORRIRA.IdentityRepository;
using Linq = System.Linq;
using DecClasses = NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeSystemInformationBlockType14_r11
{
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType14_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaleab_Param_r11 != null)
            {
                String val7 = String.Empty;
                if (ie.Optionaleab_Param_r11._choice_2 == 0)
                {
                    val7 = "explicitValue";
                }
                else
                {
                    if (ie.Optionaleab_Param_r11._choice_2 == 1)
                    {
                        val7 = "Optionaleab_PerPLMN_List_r11";
                    }
                    else
                    {
                        val7 = "CHOICE_ERROR";
                    }
                }
                formatData.AddField("Optionaleab_Param_r11_Type", val7, new Object[] {});
                if (ie.Optionaleab_Param_r11.Optionaleab_Common_r11 != null)
                {
                    formatData.BeginIE("explicitValue", IePELVAVEL_Config_r11.GetValueText(ie.Optionaleab_Param_r11.Optionaleab_Common_r11));
                    IePELVAVEL_Config_r11.FormatIE(ie.Optionaleab_Param_r11.Optionaleab_Common_r11, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaleab_Param_r11.Optionaleab_PerPLMN_List_r11 != null)
                {
                    if (ie.Optionaleab_Param_r11.Optionaleab_PerPLMN_List_r11._sequence_1 != null)
                    {
                        String val = String.Empty;
                        formatData.BeginArray("Optionaleab_PerPLMN_List_r11", String.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3Eps.IePELVAVEL_ConfigPLMN_r11 val1 in ie.Optionaleab_Param_r11.Optionaleab_PerPLMN_List_r11._sequence_1)
                        {
                            formatData.BeginArrayItem(val);
                            IePELVAVEL_ConfigPLMN_r11.FormatIE(val1, formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            if (ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension", IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType14_r11 ie)
        {
            String retVal = String.Empty;
            return retVal;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType14_r11 ie)
        {
            String retVal = "SystemInformationBlockType14-r11";
            return retVal;
        }
    }
}
