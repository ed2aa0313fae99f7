using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// This class is for supporting mapping the qualcomm spec. 
    /// for example 0x135E - qualcomm spec 80-V3163-21_F_LOG_CODES_INTERFACE_SPECIFICATION_(LCIS) on page 81.
    /// The qualcomm spec is a specification for how qualcomm qxdm diag is built.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_SG_SELTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            {0, "DPDCH Based"},
            {1, "AG Based"},
        };

        public static string Lookup(uint key)
        {
            string returnValue = string.Empty;
            if (!table.TryGetValue(key, out returnValue))
            {
                returnValue = "UNKNOWN";
            }

            return returnValue;
        }
    }
}
