#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCell4x4MIMOparametersFDD {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCell4x4MIMOparametersFDD ie, FormatData formatData, TextDecoderContext context) {
            System.String str = string.Empty;
            if (ie._choice_2 == 0) {
                str = "continue";
            }
            else if (ie._choice_2 == 1) {
                str = "newConfiguration";
            }
            else {
                str = "ERROR Unknown choice";
            }
            formatData.AddField("configurationInfo", str);
            if ((null != ie.OptionalnewConfiguration)) {
                if (ie.OptionalnewConfiguration.OptionalmimoN_M_Ratio != null)
                {
                    System.String str1 = string.Empty;
                    str1 = String.Format("{0}", MIMO_N_M_RatioTable.Lookup(ie.OptionalnewConfiguration.OptionalmimoN_M_Ratio.Value));
                    formatData.AddField("mimoN-M-Ratio", str1);
                }
                if ((ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration != null))
                {
                    formatData.BeginIE("mimoPilotConfiguration", IeMIMO4x4_PilotConfiguration.GetValueText(ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration));
                    IeMIMO4x4_PilotConfiguration.FormatIE(ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction != null))
                {
                    StringBuilder strBuilder = new StringBuilder();
                    if ((null != ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction._BitStringArray_precodingWeightSetRestriction))
                    {
                        foreach(System.Byte bit in ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction._BitStringArray_precodingWeightSetRestriction)
                        {
                            strBuilder.Append(String.Format("{0}", bit));
                        }
                    }
                    String strBitFieldValue = strBuilder.ToString();
                    String strBitFieldText = String.Empty;
                    if ((null != ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction._BitStringArray_precodingWeightSetRestriction))
                    {
                        formatData.BeginArray("precodingWeightSetRestriction", strBitFieldValue);
                        foreach(System.Byte bit in ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction._BitStringArray_precodingWeightSetRestriction)
                        {
                            strBitFieldText = String.Format("{0}", bit);
                            formatData.BeginArrayItem(strBitFieldText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCell4x4MIMOparametersFDD ie) {
            return String.Empty;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCell4x4MIMOparametersFDD ie) {
            return "SecondaryCell4x4MIMOparametersFDD";
        }
    }
}

#pragma warning restore 1591
