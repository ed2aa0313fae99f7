/*
 * Adds a StringValue extension to CellBarredBehavior that looks up display text in a static table.
 * The table is filled once, for the Invalid, Barred and NotBarred members.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    public static class ExtendsCellBarredBehavior
    {
        private static Dictionary<CellBarredBehavior, string> CellBarredBehaviorStrings;

        static ExtendsCellBarredBehavior()
        {
            Dictionary<CellBarredBehavior, string> strings = new Dictionary<CellBarredBehavior, string>();
            strings.Add(CellBarredBehavior.Invalid, "");
            strings.Add(CellBarredBehavior.Barred, "");
            strings.Add(CellBarredBehavior.NotBarred, "");
            CellBarredBehaviorStrings = strings;
        }

        public static string StringValue(this CellBarredBehavior value)
        {
            string text;
            // For a value not in the table, TryGetValue leaves text null, and the next line turns
            // that into an empty string.
            CellBarredBehaviorStrings.TryGetValue(value, out text);
            return text ?? string.Empty;
        }
    }
}
