namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCapabilityUpdateRequirement_r5
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            string ue_RadioCapabilityFDDUpdateRequirement_FDDExpr = string.Empty;
            if (ie.ue_RadioCapabilityFDDUpdateRequirement_FDD == 0)
            {
                ue_RadioCapabilityFDDUpdateRequirement_FDDExpr = "False";
            }
            else
            {
                ue_RadioCapabilityFDDUpdateRequirement_FDDExpr = "True";
            }
            formatData.AddField("ue-RadioCapabilityFDDUpdateRequirement-FDD", ue_RadioCapabilityFDDUpdateRequirement_FDDExpr);
            string ue_RadioCapabilityTDDUpdateRequirement_TDD384Expr = string.Empty;
            if (ie.ue_RadioCapabilityTDDUpdateRequirement_TDD384 == 0)
            {
                ue_RadioCapabilityTDDUpdateRequirement_TDD384Expr = "False";
            }
            else
            {
                ue_RadioCapabilityTDDUpdateRequirement_TDD384Expr = "True";
            }
            formatData.AddField("ue-RadioCapabilityTDDUpdateRequirement-TDD384", ue_RadioCapabilityTDDUpdateRequirement_TDD384Expr);
            string ue_RadioCapabilityTDDUpdateRequirement_TDD128Expr = string.Empty;
            if (ie.ue_RadioCapabilityTDDUpdateRequirement_TDD128 == 0)
            {
                ue_RadioCapabilityTDDUpdateRequirement_TDD128Expr = "False";
            }
            else
            {
                ue_RadioCapabilityTDDUpdateRequirement_TDD128Expr = "True";
            }
            formatData.AddField("ue-RadioCapabilityTDDUpdateRequirement-TDD128", ue_RadioCapabilityTDDUpdateRequirement_TDD128Expr);
            // Start optional IE representation
            if (ie.OptionalsystemSpecificCapUpdateReqList != null)
            {
                // Start sequence IE representation
                formatData.BeginIE("systemSpecificCapUpdateReqList", IeSystemSpecificCapUpdateReqList_r5.GetValueText(ie.OptionalsystemSpecificCapUpdateReqList));
                IeSystemSpecificCapUpdateReqList_r5.FormatIE(ie.OptionalsystemSpecificCapUpdateReqList, formatData, context);
                formatData.EndIE();
            }
            // Close optional IE representation
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_r5 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCapabilityUpdateRequirement_r5 ie)
        {
            return "CapabilityUpdateRequirement_r5";
        }
    }
}
