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
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.SpacingRules", "SA1025:CodeMustNotContainMultipleWhitespaceInARow", Justification = "Reviewed.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReconfiguration_v1020_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v1020_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsCellToReleaseList_r10 != null)
            {
                formatData.BeginIE(StringTable.Get(String.Empty, 33104), IeSCellToReleaseList_r10.GetValueText(ie.OptionalsCellToReleaseList_r10));
                IeSCellToReleaseList_r10.FormatIE(ie.OptionalsCellToReleaseList_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsCellToAddModList_r10 != null)
            {
                formatData.BeginIE(StringTable.Get(String.Empty, 63512), IeSCellToAddModList_r10.GetValueText(ie.OptionalsCellToAddModList_r10));
                IeSCellToAddModList_r10.FormatIE(ie.OptionalsCellToAddModList_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE(StringTable.Get(String.Empty, 59931), IeRRCConnectionReconfiguration_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionReconfiguration_v1130_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v1020_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v1020_IEs ie)
        {
            return StringTable.Get(String.Empty, 23638);
        }
    }
}
