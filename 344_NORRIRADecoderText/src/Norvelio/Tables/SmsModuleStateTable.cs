#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SmsModuleStateTable
    {
        private static Dictionary<uint, string> table;

        static SmsModuleStateTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "SM_WAITFORMMCONNECTION" },
                { 1, "SM_MOBILYORINATED" },
                { 2, "SM_MOBILYTERMINATED" },
                { 3, "SM_STATE_3" },
                { 7, "SM_WAITFORRRCONNECTION" },
                { 8, "SM_WAITFORREESTABLISHMENT" },
                { 9, "SM_WAITFORESTABLISHRR" }
            };
        }

        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
            {
                return result;
            }

            return "n/a";
        }
    }
}
