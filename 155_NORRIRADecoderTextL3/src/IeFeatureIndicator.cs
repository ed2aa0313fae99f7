using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeFeatureIndicator 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFeatureIndicator ie, FormatData formatData, TextDecoderContext context)
        {
            //CSIR
            formatData.AddField("CS Implicit Reject",  string.Format("({0}) {1}", ie.CSIR, Tables.FeatureIndicatorImplicitRejectTable.Lookup(ie.CSIR)));
            //PSIR
            formatData.AddField("PS Implicit Reject",  string.Format("({0}) {1}", ie.PSIR, Tables.FeatureIndicatorImplicitRejectTable.Lookup(ie.PSIR)));
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFeatureIndicator ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFeatureIndicator ie)
        {
            return "Feature Indicator";
        }
    }
}
