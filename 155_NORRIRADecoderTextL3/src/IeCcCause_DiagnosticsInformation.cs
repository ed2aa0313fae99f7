namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCcCause_DiagnosticsInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalCause1 != null)
            {
                IeCcCause_DiagnosticsInformation_Note9.FormatIE(ie.OptionalCause1, formatData, context);
            }
            if (ie.OptionalCause3 != null)
            {
                IeCcCause_DiagnosticsInformation_Note9.FormatIE(ie.OptionalCause3, formatData, context);
            }
            if (ie.OptionalCause16 != null)
            {
                IeCcCause_DiagnosticsInformation_Note9.FormatIE(ie.OptionalCause16, formatData, context);
            }
            if (ie.OptionalCause17 != null)
            {
                IeCcCause_DiagnosticsInformation_Note1.FormatIE(ie.OptionalCause17, formatData, context);
            }
            if (ie.OptionalCause21 != null)
            {
                IeCcCause_DiagnosticsInformation_Note4.FormatIE(ie.OptionalCause21, formatData, context);
            }
            if (ie.OptionalCause22 != null)
            {
                IeCcCause_DiagnosticsInformation_Note5.FormatIE(ie.OptionalCause22, formatData, context);
            }
            if (ie.OptionalCause29 != null)
            {
                IeCcCause_DiagnosticsInformation_Note1.FormatIE(ie.OptionalCause29, formatData, context);
            }
            if (ie.OptionalCause34 != null)
            {
                IeCcCause_DiagnosticsInformation_Note1.FormatIE(ie.OptionalCause34, formatData, context);
            }
            if (ie.OptionalCause43 != null)
            {
                IeCcCause_DiagnosticsInformation_Note6.FormatIE(ie.OptionalCause43, formatData, context);
            }
            if (ie.OptionalCause49 != null)
            {
                IeCcCause_DiagnosticsInformation_Note9.FormatIE(ie.OptionalCause49, formatData, context);
            }
            if (ie.OptionalCause50 != null)
            {
                IeCcCause_DiagnosticsInformation_Note1.FormatIE(ie.OptionalCause50, formatData, context);
            }
            if (ie.OptionalCause55 != null)
            {
                IeCcCause_DiagnosticsInformation_Note1.FormatIE(ie.OptionalCause55, formatData, context);
            }
            if (ie.OptionalCause57 != null)
            {
                IeCcCause_DiagnosticsInformation_Note3.FormatIE(ie.OptionalCause57, formatData, context);
            }
            if (ie.OptionalCause58 != null)
            {
                IeCcCause_DiagnosticsInformation_Note3.FormatIE(ie.OptionalCause58, formatData, context);
            }
            if (ie.OptionalCause65 != null)
            {
                IeCcCause_DiagnosticsInformation_Note3.FormatIE(ie.OptionalCause65, formatData, context);
            }
            if (ie.OptionalCause69 != null)
            {
                IeCcCause_DiagnosticsInformation_Note1.FormatIE(ie.OptionalCause69, formatData, context);
            }
            if (ie.OptionalCause87 != null)
            {
                IeCcCause_DiagnosticsInformation_Note1.FormatIE(ie.OptionalCause87, formatData, context);
            }
            if (ie.OptionalCause88 != null)
            {
                IeCcCause_DiagnosticsInformation_Note2.FormatIE(ie.OptionalCause88, formatData, context);
            }
            if (ie.OptionalCause96 != null)
            {
                IeCcCause_DiagnosticsInformation_Note6.FormatIE(ie.OptionalCause96, formatData, context);
            }
            if (ie.OptionalCause97 != null)
            {
                IeCcCause_DiagnosticsInformation_MsgType.FormatIE(ie.OptionalCause97, formatData, context);
            }
            if (ie.OptionalCause98 != null)
            {
                IeCcCause_DiagnosticsInformation_MsgType.FormatIE(ie.OptionalCause98, formatData, context);
            }
            if (ie.OptionalCause99 != null)
            {
                IeCcCause_DiagnosticsInformation_Note6.FormatIE(ie.OptionalCause99, formatData, context);
            }
            if (ie.OptionalCause100 != null)
            {
                IeCcCause_DiagnosticsInformation_Note6.FormatIE(ie.OptionalCause100, formatData, context);
            }
            if (ie.OptionalCause101 != null)
            {
                IeCcCause_DiagnosticsInformation_MsgType.FormatIE(ie.OptionalCause101, formatData, context);
            }
            if (ie.OptionalCause102 != null)
            {
                IeCcCause_DiagnosticsInformation_Note8.FormatIE(ie.OptionalCause102, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCcCause_DiagnosticsInformation ie)
        {
            return "Diagnostics information";
        }
    }
}
