namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AdditionalUpdateResultValueTable
    {
        private static Dictionary<AdditionalUpdateResultValue, string> table;
        public static string Lookup(AdditionalUpdateResultValue key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            else
            if (Enum.IsDefined(typeof(AdditionalUpdateResultValue), key))
                result = Enum.GetName(typeof(AdditionalUpdateResultValue), key);
            else
                result = "";
            return result;
        }
        static AdditionalUpdateResultValueTable()
        {
            Dictionary<AdditionalUpdateResultValue, string> result = new Dictionary<AdditionalUpdateResultValue,
                string>();
            result.Add(AdditionalUpdateResultValue.NoAdditionalInformation, "No additional information");
            result.Add(AdditionalUpdateResultValue.CsFallbackNotPreferred, "CSFB not preferred");
            result.Add(AdditionalUpdateResultValue.SmsOnly, "SMS only");
            result.Add(AdditionalUpdateResultValue.Reserved, "?");
            table = result;
        }
    }
}
