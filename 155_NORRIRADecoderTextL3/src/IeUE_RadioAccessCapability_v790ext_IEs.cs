namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_v790ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v790ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportForEDPCCHPowerBoosting != null)
            {
                formatData.BeginIE(String.Format("supportForEDPCCHPowerBoosting: {0}", "true"), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForEDPCCHPowerBoosting));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportForEDPCCHPowerBoosting, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v790ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v790ext_IEs ie)
        {
            return "UE_RadioAccessCapability_v790ext_IEs";
        }
    }
}
