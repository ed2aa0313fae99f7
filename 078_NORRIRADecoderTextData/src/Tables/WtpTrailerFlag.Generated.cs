namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    using NORRIRA.Decoder.Messages.Data;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class WtpTrailerFlagTable
    {
        private static Dictionary<WtpTrailerFlag, string> table = new Dictionary<WtpTrailerFlag, string>
        {
            { WtpTrailerFlag.False, "0: Normal Terminated" },
            { WtpTrailerFlag.True, "1: Abort/Release" },
            { WtpTrailerFlag.CsLmr, "2: CS-LMR message group" },
            { WtpTrailerFlag.PsLmr, "3: PS-LMR message group" },
        };

        public static string Lookup(WtpTrailerFlag key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                if (WtpTrailerFlag.IsDefined(typeof(WtpTrailerFlag), key))
                {
                    result = WtpTrailerFlag.GetName(typeof(WtpTrailerFlag), key);
                }
                else
                {
                    result = "UNKNOWN";
                }
            }

            return result;
        }
    }
}
