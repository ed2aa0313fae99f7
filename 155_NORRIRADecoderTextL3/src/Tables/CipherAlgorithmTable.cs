using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    /// <summary>
    /// Table <c>CipherAlgorithmTable</c> designed based on 
    /// the values Algorithm Identifier (A5/x).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CipherAlgorithmTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {

            {  0, "Cipher with algorithm A5/1" },
            {  1, "Cipher with algorithm A5/2" },
            {  2, "Cipher with algorithm A5/3" },
            {  3, "Cipher with algorithm A5/4" },
            {  4, "Cipher with algorithm A5/5" },
            {  5, "Cipher with algorithm A5/6" },
            {  6, "Cipher with algorithm A5/7" }
        };
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Reserved";
            }
            return value;
        }

    }

}
