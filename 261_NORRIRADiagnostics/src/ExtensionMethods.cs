/*
 * String helpers that search with the current culture while ignoring case; WMPSyncDiagnostics uses
 * the first one on wmic output.
 */
using System;

namespace NORRIRA.Diagnostics
{
    public static class ExtensionMethods
    {
        public static bool ContainsCaseInsensitive(this string source, string value)
        {
            int result = source.IndexOf(value, StringComparison.CurrentCultureIgnoreCase);

            if (result != -1)
                return true;
            else
                return false;
        }

        public static String ExtractBetween(this string source, string start, string stop)
        {
            string output = "";

            int start_pos = source.IndexOf(start, StringComparison.CurrentCultureIgnoreCase);

            int stop_pos = source.IndexOf(stop, StringComparison.CurrentCultureIgnoreCase);

            // The slice starts at the first match of start and keeps that text. It runs stop_pos -
            // start_pos - 1 characters. A missing start gives -1, so Substring throws.
            output = source.Substring(start_pos, (stop_pos - start_pos) - 1);

            return (output);
        }
    }
}
