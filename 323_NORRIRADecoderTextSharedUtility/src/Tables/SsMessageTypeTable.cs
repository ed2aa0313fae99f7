/*
 * Maps SsMessageType values to labels through a four-entry dictionary that the static constructor
 * builds once. Lookup falls back to the member name for a defined value with no entry, and to ""
 * otherwise.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SsMessageTypeTable
    {
        static Dictionary<SsMessageType, string> table;

        public static string Lookup(SsMessageType key)
        {
            string val = string.Empty;

            if (!table.TryGetValue(key, out val))
            {
                if (Enum.IsDefined(typeof(SsMessageType), key))
                {
                    val = Enum.GetName(typeof(SsMessageType), key);
                }
                else
                {
                    val = "";
                }
            }

            return val;
        }
        static SsMessageTypeTable()
        {
            Dictionary<SsMessageType, string> aTable = new Dictionary<SsMessageType, string>();
            // ReleaseComplete and ReleaseCompleteNetwork get "Release complete" and "Release
            // Complete", which differ only in the case of one letter. Only a case-sensitive
            // comparison of the output tells them apart.
            aTable.Add(SsMessageType.ReleaseComplete, "Release complete");
            aTable.Add(SsMessageType.Facility, "Facility");
            aTable.Add(SsMessageType.RegisterRequest, "Register request");
            aTable.Add(SsMessageType.ReleaseCompleteNetwork, "Release Complete");
            table = aTable;
        }
    }
}
