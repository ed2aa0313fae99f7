namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_DED_NORM_MEAS_RESULT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_NORM_MEAS_RESULT ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> RX Level Full
            // START: Component -> RX Quality Full
            // START: Component -> RX Level Sub
            // START: Component -> RX Quality Sub
            // START: Component -> RX Level BCCH
            formatData.AddField("DTXUsed", ie.dtxUsed);
            formatData.AddField("Valid", ie.valid);
            formatData.BeginIE("RX Level Full", IeT_RXLEV.GetValueText(ie.rxlevFull));
            ie.rxlevFull.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RX Quality Full", IeT_RXQUAL.GetValueText(ie.rxqualFull));
            ie.rxqualFull.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RX Level Sub", IeT_RXLEV.GetValueText(ie.rxlevSub));
            ie.rxlevSub.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RX Quality Sub", IeT_RXQUAL.GetValueText(ie.rxqualSub));
            ie.rxqualSub.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RX Level BCCH", IeT_RXLEV.GetValueText(ie.rxlevBcch));
            ie.rxlevBcch.FormatIE(formatData, context);
            formatData.EndIE();
            // END: Component -> RX Level Full
            // END: Component -> RX Quality Full
            // END: Component -> RX Level Sub
            // END: Component -> RX Quality Sub
            // END: Component -> RX Level BCCH
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_NORM_MEAS_RESULT ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_DED_NORM_MEAS_RESULT ie)
        {
            return "Ded norm meas result";
        }
    }
}
