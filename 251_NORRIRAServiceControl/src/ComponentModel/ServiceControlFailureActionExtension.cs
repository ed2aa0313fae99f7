/*
 * Maps each ServiceControlFailureAction value to a localized description that the static
 * constructor reads from the resources once. GetName returns that description, or an empty string
 * for a value without an entry; only Continue and Fail have entries.
 */
using System.Collections.Generic;

using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public static class ServiceControlFailureActionExtension
    {
        /// <summary>
        /// The dictionary is filled completely before it is assigned, and it is never changed
        /// afterwards.
        /// </summary>
        private static Dictionary<ServiceControlFailureAction, string> Strings;

        static ServiceControlFailureActionExtension()
        {
            var strings = new Dictionary<ServiceControlFailureAction, string>();
            
            strings.Add(ServiceControlFailureAction.Continue, Resources.StringContinueOnFailDescription);
            strings.Add(ServiceControlFailureAction.Fail, Resources.StringFailOnFailDescription);

            Strings = strings;
        }

        public static string GetName(this ServiceControlFailureAction value)
        {
            string name;

            Strings.TryGetValue(value, out name);

            if (name != null)
            {
                return name;
            }

            return string.Empty;
        }
    }
}
