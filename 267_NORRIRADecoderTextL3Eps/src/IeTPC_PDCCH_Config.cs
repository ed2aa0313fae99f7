namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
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
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1408:ConditionalExpressionsMustDeclarePrecedence", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Reviewed.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTPC_PDCCH_Config
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTPC_PDCCH_Config ie, FormatData formatData, TextDecoderContext context)
        {
            string value_choice_33 = string.Empty;
            if (ie._choice_2 == 0)
            {
                value_choice_33 = StringTable.Get(String.Empty, 54497);
            }
            else if (ie._choice_2 == 1)
            {
                value_choice_33 = StringTable.Get(String.Empty, 17714);
            }
            else
            {
                value_choice_33 = StringTable.Get(String.Empty, 19660);
            }

            formatData.AddField(StringTable.Get(String.Empty, 20806), value_choice_33);
            _ = ie.Optionalrelease;
            if (ie.Optionalsetup == null)
            {
                return;
            }

            System.Text.StringBuilder theBuilder = new System.Text.StringBuilder();
            if (ie.Optionalsetup._BitStringArray_tpc_RNTI != null)
            {
                foreach (byte value_raw_39 in ie.Optionalsetup._BitStringArray_tpc_RNTI)
                {
                    byte value_raw_38 = value_raw_39;
                    theBuilder.Append(string.Format(StringTable.Get(String.Empty, 29093), value_raw_38));
                }
            }

            string value_text_107 = theBuilder.ToString();
            string value_text_95 = string.Empty;
            if (ie.Optionalsetup._BitStringArray_tpc_RNTI != null)
            {
                formatData.BeginArray(StringTable.Get(String.Empty, 63593), value_text_107);
                foreach (byte value_raw_37 in ie.Optionalsetup._BitStringArray_tpc_RNTI)
                {
                    value_text_95 = string.Format(StringTable.Get(String.Empty, 29093), value_raw_37);
                    formatData.BeginArrayItem(value_text_95);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.BeginIE(StringTable.Get(String.Empty, 11751), IeTPC_Index.GetValueText(ie.Optionalsetup.tpc_Index));
            IeTPC_Index.FormatIE(ie.Optionalsetup.tpc_Index, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTPC_PDCCH_Config ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTPC_PDCCH_Config ie)
        {
            return StringTable.Get(String.Empty, 30494);
        }
    }
}
