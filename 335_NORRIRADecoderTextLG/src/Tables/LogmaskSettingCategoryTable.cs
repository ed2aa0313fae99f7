namespace NORRIRA.Decoder.Text.LG.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.LG;

    #pragma warning disable 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LogmaskSettingCategoryTable
    {
        private static Dictionary<LogmaskSettingCategory, string> table = new Dictionary<LogmaskSettingCategory, string>
       {
           {LogmaskSettingCategory.CATEGORY_ALL, "All"},
           {LogmaskSettingCategory.LTE_MAC_CATEGORY , "LTE Layer 2 (MAC)"},
           {LogmaskSettingCategory.LTE_RLC_CATEGORY , "LTE Layer 2 (RLC)"},
           {LogmaskSettingCategory.LTE_PDCP_CATEGORY , "LTE Layer 2 (RLC)"},
           {LogmaskSettingCategory.LTE_RRC_CATEGORY , "LTE Layer 3 (RRC)"}
       };

        public static string Lookup(LogmaskSettingCategory key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (System.Enum.IsDefined(typeof(LogmaskSettingCategory), key))
                {
                    value = System.Enum.GetName(typeof(LogmaskSettingCategory), key);
                }
                else
                {
                    value = "(unknown)";
                }
            }
            return value;
        }
    }

    #pragma warning restore 1591
}
