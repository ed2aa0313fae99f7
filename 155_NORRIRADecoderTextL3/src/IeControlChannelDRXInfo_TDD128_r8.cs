namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeControlChannelDRXInfo_TDD128_r8
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeControlChannelDRXInfo_TDD128_r8 ie, FormatData formatData, TextDecoderContext context)
        {
            // Start choice IE representation
            string _choice_2Expr = string.Empty;
            if (ie._choice_2 == 0)
            {
                _choice_2Expr = "continue";
            }
            else if (ie._choice_2 == 1)
            {
                _choice_2Expr = "newOperation";
            }// Close if
            else
            {
                _choice_2Expr = "ERROR Unknown choice";
            }
            formatData.AddField("controlChannelDrxOperation", _choice_2Expr);
            // Start optional IE representation
            if (ie.Optionalcontinue_ != null)
            {
                // Start optional IE representation
                string OptionalenablingDelayExpr = string.Empty;
                if (ie.Optionalcontinue_.OptionalenablingDelay != null)
                {
                    // Render primitive type using lookup tables if applicable.
                    OptionalenablingDelayExpr=string.Empty;
                    OptionalenablingDelayExpr = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.EnablingDelay_TDD128Table.Lookup(ie.Optionalcontinue_.OptionalenablingDelay.Value));
                    formatData.AddField("enablingDelay", OptionalenablingDelayExpr);
                }
            }
            // Close optional IE representation
            // Start optional IE representation
            if (ie.OptionalnewOperation != null)
            {
                // Start sequence IE representation
                formatData.BeginIE("hS-SCCH-Drx-Info", IeHS_SCCH_DRX_Info_TDD128.GetValueText(ie.OptionalnewOperation.hS_SCCH_Drx_Info));
                IeHS_SCCH_DRX_Info_TDD128.FormatIE(ie.OptionalnewOperation.hS_SCCH_Drx_Info, formatData, context);
                formatData.EndIE();
                // Start optional IE representation
                if (ie.OptionalnewOperation.Optionale_AGCH_Drx_Info != null)
                {
                    // Start sequence IE representation
                    formatData.BeginIE("e-AGCH-Drx-Info", IeE_AGCH_DRX_Info_TDD128.GetValueText(ie.OptionalnewOperation.Optionale_AGCH_Drx_Info));
                    IeE_AGCH_DRX_Info_TDD128.FormatIE(ie.OptionalnewOperation.Optionale_AGCH_Drx_Info, formatData, context);
                    formatData.EndIE();
                }
                // Close optional IE representation
                string enablingDelayExpr = string.Empty;
                // Render primitive type using lookup tables if applicable.
                enablingDelayExpr=string.Empty;
                enablingDelayExpr = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.EnablingDelay_TDD128Table.Lookup(ie.OptionalnewOperation.enablingDelay));
                formatData.AddField("enablingDelay", enablingDelayExpr);
            }
            // Close optional IE representation
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeControlChannelDRXInfo_TDD128_r8 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeControlChannelDRXInfo_TDD128_r8 ie)
        {
            return "ControlChannelDRXInfo_TDD128_r8";
        }
    }
}
