using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    /// <summary>
    /// Provides mapping between values and names of GcsnaServiceReject_Cause enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GcsnaServiceRejectCauseTable
    {
        static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Resources not available" },
            { 1, "Air Interface Signaling Link Failure" },
            { 2, "Unable to honor Special Options Request" },
            { 3, "Unable to honor Requested Service Options" },
            { 4, "Unable to honor Alternative Service Options" },
            { 5, "(Reserved for future standardization)" }
        };
        
        /// <summary>
        /// Looks up a string representation for the specified table key.
        /// </summary>
        /// <param name="key">The key of the value to get.</param>
        /// <returns>A string representation for the specified table key if it is known, otherwise a text marking the value as invalid.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = "(invalid value)";
            }

            return value;
        }
    }
}
