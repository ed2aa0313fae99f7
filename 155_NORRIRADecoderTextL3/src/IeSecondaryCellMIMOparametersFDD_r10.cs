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
    public static class IeSecondaryCellMIMOparametersFDD_r10 {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD_r10 ie, FormatData formatData, TextDecoderContext context) {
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
            formatData.AddField("SecondaryCellMIMOparametersFDD-r10", str);
            if ((ie.OptionalnewConfiguration != null))
            {
                if (ie.OptionalnewConfiguration.OptionalmimoN_M_Ratio != null)
                {
                    System.String strmimoN_M_Ratio = string.Empty;
                    strmimoN_M_Ratio = String.Format("{0}", MIMO_N_M_RatioTable.Lookup(ie.OptionalnewConfiguration.OptionalmimoN_M_Ratio.Value));
                    formatData.AddField("mimoN-M-Ratio", strmimoN_M_Ratio);
                }
                if ((ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration != null))
                {
                    formatData.BeginIE("mimoPilotConfiguration", IeMIMO_PilotConfiguration_r9.GetValueText(ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration));
                    IeMIMO_PilotConfiguration_r9.FormatIE(ie.OptionalnewConfiguration.OptionalmimoPilotConfiguration, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction != null))
                {
                    formatData.BeginIE("precodingWeightSetRestriction: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnewConfiguration.OptionalprecodingWeightSetRestriction, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD_r10 ie) {
            return String.Empty;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCellMIMOparametersFDD_r10 ie) {
            return "SecondaryCellMIMOparametersFDD_r10";
        }
    }
}

#pragma warning restore 1591
