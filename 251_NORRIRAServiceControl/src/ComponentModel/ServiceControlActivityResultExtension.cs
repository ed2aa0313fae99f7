/*
 * Turns each ServiceControlActivityResult value into a localized display text taken from the
 * resource strings, and turns such a text back into the value, so results can be shown and picked
 * in UI. Both methods work from one static table. ToDisplayName looks the value up directly.
 * FromDisplayName scans the table for the first entry whose text matches. The None entry uses the
 * "IsActive" resource text.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Provides way to use ServiceControlActivityResult in UI
    /// </summary>
    public static class ServiceControlActivityResultExtension
    {
        /// <summary>
        /// The resource strings are read once, when this static field is initialized. Each of the
        /// eight result values appears once as a key.
        /// </summary>
        private static Dictionary<ServiceControlActivityResult, string> m_names =
            new Dictionary<ServiceControlActivityResult, string>
                {
                    {ServiceControlActivityResult.None, Resources.ServiceControlActivityResult_IsActive},
                    {ServiceControlActivityResult.Succeeded, Resources.ServiceControlActivityResult_IsSucceeded},
                    {ServiceControlActivityResult.Failed, Resources.ServiceControlActivityResult_IsFailed},
                    {ServiceControlActivityResult.UserStopped, Resources.ServiceControlActivityResult_IsUserStopped},
                    {
                        ServiceControlActivityResult.DurationStopped,
                        Resources.ServiceControlActivityResult_IsDurationStopped
                    },
                    {ServiceControlActivityResult.EventStopped, Resources.ServiceControlActivityResult_IsEventStopped},
                    {
                        ServiceControlActivityResult.ServiceProviderRestartStopped,
                        Resources.ServiceControlActivityResult_IsServiceProviderRestartStopped
                    },
                    {
                        ServiceControlActivityResult.ApplicationRestartStopped,
                        Resources.ServiceControlActivityResult_IsApplicationRestartStopped
                    }
                };

        /// <summary>
        /// Extension method to convert status to display name.
        /// </summary>
        /// <param name="status">Status.</param>
        /// <returns>returns display name for the status.</returns>
        public static string ToDisplayName(this ServiceControlActivityResult status)
        {
            // The indexer throws KeyNotFoundException for a value that is not a key, for example
            // an integer cast to the enum that matches none of the eight entries.
            return m_names[status];
        }

        /// <summary>
        /// Get the instance of ServiceControlActivityResult from display name.
        /// </summary>
        /// <param name="status">Status.</param>
        /// <param name="displayName">DisplayName</param>
        /// <returns>ServiceControlActivityResult</returns>
        public static ServiceControlActivityResult FromDisplayName(this ServiceControlActivityResult status, string displayName)
        {
            // The incoming status is ignored and overwritten. Texts are compared by exact ordinal
            // equality. If no text matches, the enum's default (zero) value is returned. If two
            // results shared a text, whichever is enumerated first wins.
            status = m_names.Where(kv => kv.Value == displayName).Select(kv => kv.Key).FirstOrDefault();

            return status;
        }
    }
}
