namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_DED_ENH_MEAS_RESULT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_ENH_MEAS_RESULT ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> RX Level
            // START: Component -> RX Quality
            formatData.AddField("Valid", ie.valid);
            formatData.AddField("DTXUsed", ie.dtxUsed);
            formatData.BeginIE(IeT_RXLEV.GetName(ie.rxLev), IeT_RXLEV.GetValueText(ie.rxLev));
            ie.rxLev.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_RXQUAL.GetName(ie.rxQual), IeT_RXQUAL.GetValueText(ie.rxQual));
            ie.rxQual.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("meanBep", ie.meanBep);
            formatData.AddField("cvBep", ie.cvBep);
            formatData.AddField("numReceivedBlocks", ie.numReceivedBlocks);
            // END: Component -> RX Level
            // END: Component -> RX Quality
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_ENH_MEAS_RESULT ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_ENH_MEAS_RESULT ie)
        {
            return "Ded enh meas result";
        }
    }
}
