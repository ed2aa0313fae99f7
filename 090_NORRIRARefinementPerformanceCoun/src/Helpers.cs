/*
 * Small string utilities: one fills an application-name placeholder in counter names, the other
 * joins items with commas.
 */
namespace NORRIRA.Refinement.PerformanceCounter
{
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Text;

    public static class Helpers
    {
        public static string FormatPerformaceCounterName(string inputName)
        {
            // Every occurrence of the placeholder is replaced with the executable's file name,
            // without directory or extension.
            return inputName.Replace("_AppName_", GetApplicationName());
        }

        public static string PrintList(IEnumerable<object> list)
        {
            var sb = new StringBuilder();
            sb.Append("");
            foreach (var obj in list)
            {
                // Each item is followed by ", ", so items 1 and 2 yield "1, 2, " and an empty list
                // yields "".
                sb.Append(obj);
                sb.Append(", ");
            }
            sb.Append("");
            return sb.ToString();
        }

        private static string GetApplicationName()
        {
            var fullPath = NORRIRA.Configuration.FileLocator.Instance.ApplicationName;
            // The entry assembly's location is preferred and the configured name is the fallback;
            // "bin/Tool.exe" becomes "Tool".
            var entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly != null)
            {
                fullPath = entryAssembly.Location;
            }
            return Path.GetFileNameWithoutExtension(fullPath);
        }
    }
}
