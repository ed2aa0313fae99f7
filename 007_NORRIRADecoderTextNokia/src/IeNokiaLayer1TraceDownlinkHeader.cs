namespace NORRIRA.Decoder.Text.Nokia
{
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNokiaLayer1TraceDownlinkHeader
    {
        public static void FormatIE(this Messages.Nokia.IeNokiaLayer1TraceDownlinkHeader ie, FormatData formatData, TextDecoderContext context)
        {
            IeNokiaTraceMessageHeader.FormatIE(ie.Header, formatData, context);
            if (ie.Optionalbsic != null)
            {
                NORRIRA.Decoder.Text.L3.IeGsmBsic_6bit.FormatIE(ie.Optionalbsic, formatData, context);
            }

            if (ie.OptionalINVALID_BSIC != null)
            {
                formatData.BeginIE("Bsic", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalINVALID_BSIC.BsicInvalid));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalINVALID_BSIC.BsicInvalid, formatData, context);
                formatData.EndIE();
            }

            IeNokiaSubShannel_DL.FormatIE(ie.subChannel, formatData, context);
            formatData.AddField("Carrier", ie.Carrier);
        }

        public static string GetValueText(this Messages.Nokia.IeNokiaLayer1TraceDownlinkHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Nokia.IeNokiaLayer1TraceDownlinkHeader ie)
        {
            return "Header";
        }
    }
}
