namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewInterFreqCellSI_ECN0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_ECN0 ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden

#line default
            if (!(ie.OptionalinterFreqCellID == null))
            {
                formatData.BeginIE("interFreqCellID",IeInterFreqCellID.GetValueText(ie.OptionalinterFreqCellID));

#line default
                IeInterFreqCellID.FormatIE(ie.OptionalinterFreqCellID, formatData, context);
                formatData.EndIE();
            }
#line default
#line hidden

#line default
            if (!(ie.OptionalfrequencyInfo == null))
            {
                formatData.BeginIE("frequencyInfo",IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));

#line default
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
#line default
#line hidden

#line default
            formatData.BeginIE("cellInfo",IeCellInfoSI_ECN0.GetValueText(ie.cellInfo));

#line default
            IeCellInfoSI_ECN0.FormatIE(ie.cellInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_ECN0 ie)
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
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_ECN0 ie)
        {
            return "NewInterFreqCellSI_ECN0";
        }

    }
}
