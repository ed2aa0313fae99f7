namespace NORRIRA.Decoder.Text.Norvelio
{
    using global::System;
    using global::System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.Decoder.Text.L3;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmMessageLayer2HeaderDownlink
    {

        // IE: IeGsmMessageLayer2HeaderDownlink

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Datang.IeGsmMessageLayer2HeaderDownlink ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (null != ie.OptionalBcchHeader)
            {
                formatData.BeginIE(IeLayer2Header_BCCH.GetName(ie.OptionalBcchHeader), IeLayer2Header_BCCH.GetValueText(ie.OptionalBcchHeader));
                IeLayer2Header_BCCH.FormatIE(ie.OptionalBcchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalNBcchHeader)
            {
                formatData.BeginIE(IeLayer2Header_BCCH.GetName(ie.OptionalNBcchHeader), IeLayer2Header_BCCH.GetValueText(ie.OptionalNBcchHeader));
                IeLayer2Header_BCCH.FormatIE(ie.OptionalNBcchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalEBcchHeader)
            {
                formatData.BeginIE(IeLayer2Header_BCCH.GetName(ie.OptionalEBcchHeader), IeLayer2Header_BCCH.GetValueText(ie.OptionalEBcchHeader));
                IeLayer2Header_BCCH.FormatIE(ie.OptionalEBcchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalCcchHeader)
            {
                formatData.BeginIE(IeLayer2Header_CCCH.GetName(ie.OptionalCcchHeader), IeLayer2Header_CCCH.GetValueText(ie.OptionalCcchHeader));
                IeLayer2Header_CCCH.FormatIE(ie.OptionalCcchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPchHeader)
            {
                formatData.BeginIE(IeLayer2Header_CCCH.GetName(ie.OptionalPchHeader), IeLayer2Header_CCCH.GetValueText(ie.OptionalPchHeader));
                IeLayer2Header_CCCH.FormatIE(ie.OptionalPchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalSacchHeader)
            {
                formatData.BeginIE(IeLayer2Header_SACCH.GetName(ie.OptionalSacchHeader), IeLayer2Header_SACCH.GetValueText(ie.OptionalSacchHeader));
                IeLayer2Header_SACCH.FormatIE(ie.OptionalSacchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPacchHeader)
            {
                formatData.BeginIE(IeMacHeaderDL.GetName(ie.OptionalPacchHeader), IeMacHeaderDL.GetValueText(ie.OptionalPacchHeader));
                IeMacHeaderDL.FormatIE(ie.OptionalPacchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPbcchHeader)
            {
                formatData.BeginIE(IeMacHeaderDL.GetName(ie.OptionalPbcchHeader), IeMacHeaderDL.GetValueText(ie.OptionalPbcchHeader));
                IeMacHeaderDL.FormatIE(ie.OptionalPbcchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPccchHeader)
            {
                formatData.BeginIE(IeMacHeaderDL.GetName(ie.OptionalPccchHeader), IeMacHeaderDL.GetValueText(ie.OptionalPccchHeader));
                IeMacHeaderDL.FormatIE(ie.OptionalPccchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPpchHeader)
            {
                formatData.BeginIE(IeMacHeaderDL.GetName(ie.OptionalPpchHeader), IeMacHeaderDL.GetValueText(ie.OptionalPpchHeader));
                IeMacHeaderDL.FormatIE(ie.OptionalPpchHeader, formatData, context);
                formatData.EndIE();
            }

            if (null != ie.OptionalPdtchHeader)
            {
                formatData.BeginIE(IeMacHeaderDL.GetName(ie.OptionalPdtchHeader), IeMacHeaderDL.GetValueText(ie.OptionalPdtchHeader));
                IeMacHeaderDL.FormatIE(ie.OptionalPdtchHeader, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Datang.IeGsmMessageLayer2HeaderDownlink ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Datang.IeGsmMessageLayer2HeaderDownlink ie)
        {
            return "Layer2 Header - Downlink";
        }

    }
}
