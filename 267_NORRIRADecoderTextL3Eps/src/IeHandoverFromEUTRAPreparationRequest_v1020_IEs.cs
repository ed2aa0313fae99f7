namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1303:ConstFieldNamesMustBeginWithUpperCaseLetter", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1307:AccessibleFieldsMustBeginWithUpperCaseLetter", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotUseUnderscore", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1507:CodeMustNotContainMultipleBlankLinesInARow", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.LayoutRules", "SA1504:AllAccessorsMustBeMultiLineOrSingleLine", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Reviewed.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverFromEUTRAPreparationRequest_v1020_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_v1020_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldualRxTxRedirectIndicator_r10 != null)
            {
                formatData.BeginIE(StringTable.Get(String.Empty, 2870), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldualRxTxRedirectIndicator_r10));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaldualRxTxRedirectIndicator_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalredirectCarrierCDMA2000_1XRTT_r10 != null)
            {
                formatData.BeginIE(StringTable.Get(String.Empty, 56577), IeCarrierFreqCDMA2000.GetValueText(ie.OptionalredirectCarrierCDMA2000_1XRTT_r10));
                IeCarrierFreqCDMA2000.FormatIE(ie.OptionalredirectCarrierCDMA2000_1XRTT_r10, formatData, context);
                formatData.EndIE();
            }

            _ = ie.OptionalnonCriticalExtension;
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_v1020_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeHandoverFromEUTRAPreparationRequest_v1020_IEs ie)
        {
            return StringTable.Get(String.Empty, 49737);
        }
    }
}
