#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.Datang;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MidambleAllocationModeTable
    {
        private static Dictionary<MidambleAllocationMode, string> table;

        static MidambleAllocationModeTable()
        {
            table = new Dictionary<MidambleAllocationMode, string>
            {
                { MidambleAllocationMode.DefaultMidamble, "Default Midamble" }, 
                { MidambleAllocationMode.CommonMidamble, "Common Midamble" }, 
                { MidambleAllocationMode.UeSpecificMidamble, "UE Specific Midamble" }
            };
        }

        public static string Lookup(MidambleAllocationMode key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (System.Enum.IsDefined(typeof(MidambleAllocationMode), key))
                {
                    value = System.Enum.GetName(typeof(MidambleAllocationMode), key);
                }
                else
                {
                    value = "n/a";
                }
            }

            return value;
        }
    }
}
