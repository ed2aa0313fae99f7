namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_NeighbourFreqInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_NeighbourFreqInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string text1 = string.Empty;
            if ((ie._sequence_1 != null))
            {
                formatData.BeginArray("", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_NeighbourCellInfoElement element2 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(text1);
                    IeOTDOA_NeighbourCellInfoElement.FormatIE(element2, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_NeighbourFreqInfo ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_NeighbourFreqInfo ie)
        {
            return "OTDOA-NeighbourFreqInfo";
        }
    }
}
