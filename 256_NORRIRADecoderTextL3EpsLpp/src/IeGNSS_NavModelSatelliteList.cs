namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_NavModelSatelliteList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavModelSatelliteList ie, FormatData formatData, TextDecoderContext context)
        {
    string    extStr = string.Empty;

    if (ie.@_sequence_1 != null)
     {
        formatData.BeginArray( "-sequence-1", string.Empty);
        foreach (var el in ie.@_sequence_1)
        {
            formatData.BeginArrayItem( extStr ); 
            IeGNSS_NavModelSatelliteElement.FormatIE(el, formatData, context);
            formatData.EndArrayItem();
        }
        formatData.EndArray();
     }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavModelSatelliteList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavModelSatelliteList ie)
        {
            return "-sequence-1";
        }
    }
}
