namespace NORRIRA.Decoder.Text.LG
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.LG.Tables;

    /// <summary>
    /// Formatter of a logmask setting request item (148's IeLogmaskSettingRequest), which LGLogmaskSettingRequest's
    /// formatter calls and which stood nowhere; written as the generated element formatters beside it: the category
    /// (named by LogmaskSettingCategoryTable), the number of valid bits and the mask.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLogmaskSettingRequest
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeLogmaskSettingRequest ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Category", string.Format("{0} ({1})", (long)ie.Category, LogmaskSettingCategoryTable.Lookup(ie.Category)));
            formatData.AddField("Number Of Valid Bits In Mask", ie.NumberOfValidBitsInMask);
            if (ie.Logmask != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetName(ie.Logmask), NORRIRA.Decoder.Text.SharedUtility.IeBitString.GetValueText(ie.Logmask));
                NORRIRA.Decoder.Text.SharedUtility.IeBitString.FormatIE(ie.Logmask, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeLogmaskSettingRequest ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeLogmaskSettingRequest ie)
        {
            return "Logmask Setting Request";
        }
    }
}
