// Written for 243 (it stood nowhere): the null-safe address text the connection lost composer traces. (The packet
// composers' GetSetting and IsDataMessage are 107's DataRefinementHelperFunctions, in their extension form.)

namespace NORRIRA.Refinement.Data
{
    internal static class ServiceSettingsExtensions
    {
        /// <summary>The address as text, or an empty text for no address (the connection lost composer's trace line).</summary>
        public static string SafeToString(this System.Net.IPAddress address)
        {
            return address != null ? address.ToString() : string.Empty;
        }
    }
}
