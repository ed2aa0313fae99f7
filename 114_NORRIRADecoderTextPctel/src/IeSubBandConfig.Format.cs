namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubBandConfig
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeSubBandConfig ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalSubBandStart != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalSubBandStart), string.Format("Sub Band Start {0}", ie.OptionalSubBandStart.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalSubBandStart, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNumberOfSubBands != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalNumberOfSubBands), string.Format("Number Of Sub Bands {0}", ie.OptionalNumberOfSubBands.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfSubBands, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSubBandSize != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalSubBandSize), string.Format("Sub Band Size {0}", ie.OptionalSubBandSize.Value));
                NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalSubBandSize, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSubBandConfig ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSubBandConfig ie)
        {
            return "Sub Band Config";
        }
    }
}
