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
    public static class IeMeasIdToAddMod
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasIdToAddMod ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(StringTable.Get(String.Empty, 28426), IeMeasId.GetValueText(ie.measId));
            IeMeasId.FormatIE(ie.measId, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(StringTable.Get(String.Empty, 43566), IeMeasObjectId.GetValueText(ie.measObjectId));
            IeMeasObjectId.FormatIE(ie.measObjectId, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(StringTable.Get(String.Empty, 43234), IeReportConfigId.GetValueText(ie.reportConfigId));
            IeReportConfigId.FormatIE(ie.reportConfigId, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasIdToAddMod ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasIdToAddMod ie)
        {
            return StringTable.Get(String.Empty, 19896);
        }
    }
}
