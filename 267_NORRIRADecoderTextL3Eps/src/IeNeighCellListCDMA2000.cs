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
    public static class IeNeighCellListCDMA2000
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellListCDMA2000 ie, FormatData formatData, TextDecoderContext context)
        {
            string value_text_122 = string.Empty;
            if (ie._sequence_1 == null)
            {
                return;
            }

            formatData.BeginArray(StringTable.Get(String.Empty, 16039), string.Empty);
            foreach (NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000 value_text_107 in ie._sequence_1)
            {
                formatData.BeginArrayItem(value_text_122);
                IeNeighCellCDMA2000.FormatIE(value_text_107, formatData, context);
                formatData.EndArrayItem();
            }

            formatData.EndArray();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellListCDMA2000 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellListCDMA2000 ie)
        {
            return StringTable.Get(String.Empty, 16039);
        }
    }
}
