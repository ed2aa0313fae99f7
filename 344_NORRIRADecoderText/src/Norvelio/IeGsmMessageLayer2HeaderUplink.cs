namespace NORRIRA.Decoder.Text.Norvelio
{
    using global::System;
    using global::System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.Decoder.Text.L3;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmMessageLayer2HeaderUplink
    {

        // IE: IeGsmMessageLayer2HeaderUplink

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageLayer2HeaderUplink ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (null != ie.OptionalSacchHeader)
            {
                formatData.BeginIE(IeLayer2Header_SACCH.GetName(ie.OptionalSacchHeader), IeLayer2Header_SACCH.GetValueText(ie.OptionalSacchHeader));
                IeLayer2Header_SACCH.FormatIE(ie.OptionalSacchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPccchHeader)
            {
                formatData.BeginIE(IeMacHeaderUL.GetName(ie.OptionalPccchHeader), IeMacHeaderUL.GetValueText(ie.OptionalPccchHeader));
                IeMacHeaderUL.FormatIE(ie.OptionalPccchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPdtchHeader)
            {
                formatData.BeginIE(IeMacHeaderUL.GetName(ie.OptionalPdtchHeader), IeMacHeaderUL.GetValueText(ie.OptionalPdtchHeader));
                IeMacHeaderUL.FormatIE(ie.OptionalPdtchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPacchHeader)
            {
                formatData.BeginIE(IeMacHeaderUL.GetName(ie.OptionalPacchHeader), IeMacHeaderUL.GetValueText(ie.OptionalPacchHeader));
                IeMacHeaderUL.FormatIE(ie.OptionalPacchHeader, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageLayer2HeaderUplink ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageLayer2HeaderUplink ie)
        {
            return "Layer2 Header - Uplink";
        }

    }
}
