namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCodeRange
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCodeRange ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden

#line default
            formatData.BeginIE("pdsch-CodeMapList",IePDSCH_CodeMapList.GetValueText(ie.pdsch_CodeMapList));

#line default
            IePDSCH_CodeMapList.FormatIE(ie.pdsch_CodeMapList, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCodeRange ie)
        {
#line default
#line hidden

            string txt = string.Empty;

#line default
#line hidden

#line default
#line hidden

            return txt;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCodeRange ie)
        {
            return "CodeRange";
        }

    }
}
