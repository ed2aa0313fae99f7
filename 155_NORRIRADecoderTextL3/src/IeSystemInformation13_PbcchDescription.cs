namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformation13_PbcchDescription
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInformation13_PbcchDescription ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Pb", string.Format("-{0} dB", 2 * ie.Pb));
            formatData.AddField("TSC", ie.TSC);
            formatData.AddField("TN", ie.TN);
            if ((ie.OptionalFIX != null))
            {
                if ((ie.OptionalFIX.OptionalBcchCarrier != null))
                {
                    formatData.BeginIE("BCCH carrier", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalFIX.OptionalBcchCarrier));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalFIX.OptionalBcchCarrier, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalFIX.OptionalFIX_ARFCN != null))
                {
                    formatData.AddField("ARFCN", ie.OptionalFIX.OptionalFIX_ARFCN.ARFCN);
                }
            }
            if ((ie.OptionalHOP != null))
            {
                formatData.AddField("MAIO", ie.OptionalHOP.MAIO);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInformation13_PbcchDescription ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInformation13_PbcchDescription ie)
        {
            return "SystemInformation13_PbcchDescription";
        }
    }
}
