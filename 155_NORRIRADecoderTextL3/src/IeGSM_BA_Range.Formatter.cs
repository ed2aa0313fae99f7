namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_BA_Range
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden

#line default
#line hidden

#line default
            formatData.BeginIE("gsmLowRangeUARFCN",IeUARFCN.GetValueText(ie.gsmLowRangeUARFCN));
#line default
            IeUARFCN.FormatIE(ie.gsmLowRangeUARFCN, formatData, context);
            formatData.EndIE();

#line default
#line hidden

#line default
#line hidden

#line default
            formatData.BeginIE("gsmUpRangeUARFCN",IeUARFCN.GetValueText(ie.gsmUpRangeUARFCN));
#line default
            IeUARFCN.FormatIE(ie.gsmUpRangeUARFCN, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range ie)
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
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_BA_Range ie)
        {
            return "GSM_BA_Range";
        }

    }
}
