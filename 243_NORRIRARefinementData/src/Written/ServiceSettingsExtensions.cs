// Written for 243 (it stood nowhere): the extension form of DataRefinementHelperFunctions.GetSetting (107) that the
// packet composers call on a service's settings (si.ServiceSettings.GetSetting<T>(name)), and the null-safe address text
// the connection lost composer traces, and the data message test as an extension.
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data
{
    internal static class ServiceSettingsExtensions
    {
        /// <summary>The value of the setting of the given name cast to T, or T's default when there is none.</summary>
        public static T GetSetting<T>(this IEnumerable<Property> settings, string name)
        {
            return DataRefinementHelperFunctions.GetSetting<T>(settings, name);
        }

        /// <summary>Whether the input is a data message (the extension form of 107's DataRefinementHelperFunctions.IsDataMessage).</summary>
        public static bool IsDataMessage(this IIdentifiable msg)
        {
            return DataRefinementHelperFunctions.IsDataMessage(msg);
        }

        /// <summary>The address as text, or an empty text for no address (the connection lost composer's trace line).</summary>
        public static string SafeToString(this System.Net.IPAddress address)
        {
            return address != null ? address.ToString() : string.Empty;
        }
    }
}
