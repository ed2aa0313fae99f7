/*
 * Groups ServiceStatus values into outcome classes and maps each status to a display name and
 * back. A static constructor fills a table of nine statuses before any member runs. ToDisplayName
 * reads that table by key, and FromDisplayName searches it by value. IsSucceeded treats an
 * executed service and every stop reason as success.
 */
using System.Collections.Generic;

using System.Linq;

namespace NORRIRA.Domain
{
    namespace ServiceModel
    {
        public static class ServiceStatusExtension
        {
            private static readonly Dictionary<ServiceStatus, string> Names;

            public static bool IsSucceeded(this ServiceStatus status)
            {
                // Example: DurationStopped counts as stopped and so as succeeded, while Error,
                // None and NotApplicable are neither.
                return (status.IsStopped() || status.IsExecuted());
            }

            public static bool IsExecuted(this ServiceStatus status)
            {
                return (status == ServiceStatus.Executed);
            }

            public static bool IsStopped(this ServiceStatus status)
            {
                if (((status == ServiceStatus.UserStopped) || (status == ServiceStatus.DurationStopped)) || ((status == ServiceStatus.ServiceProviderRestartStopped) || (status == ServiceStatus.ApplicationRestartStopped)))
                {
                    return true;
                }
                return (status == ServiceStatus.EventStopped);
            }

            public static string ToDisplayName(this ServiceStatus status)
            {
                // A status missing from the table, such as an arbitrary integer cast to
                // ServiceStatus, throws KeyNotFoundException.
                return ServiceStatusExtension.Names[status];
            }

            public static ServiceStatus FromDisplayName(this ServiceStatus status, string displayName)
            {
                // Linear scan with exact, case-sensitive string comparison: "User Stopped" yields
                // UserStopped, while text with no match yields the default ServiceStatus value,
                // the one numbered zero.
                ServiceStatus result = ServiceStatusExtension.Names.Where<KeyValuePair<ServiceStatus, string>>(
                    delegate(KeyValuePair<ServiceStatus, string> kv)
                    {
                        return kv.Value == displayName;
                    })
                    .Select<KeyValuePair<ServiceStatus, string>, ServiceStatus>(

                    delegate(KeyValuePair<ServiceStatus, string> kv) { return kv.Key; }).FirstOrDefault<ServiceStatus>();

                return result;
            }

            static ServiceStatusExtension()
            {
                Dictionary<ServiceStatus, string> names = new Dictionary<ServiceStatus, string>();
                names.Add(ServiceStatus.None, "No value");
                names.Add(ServiceStatus.Executed, "Executed");
                names.Add(ServiceStatus.Error, "Error");
                names.Add(ServiceStatus.UserStopped, "User Stopped");
                names.Add(ServiceStatus.EventStopped, "Event Stopped");
                names.Add(ServiceStatus.DurationStopped, "Duration Stopped");
                names.Add(ServiceStatus.ServiceProviderRestartStopped, "Service Stopped By Service Provider Restart");
                names.Add(ServiceStatus.ApplicationRestartStopped, "Service Stopped By Application Restart");
                names.Add(ServiceStatus.NotApplicable, "N/A");
                // Dictionary.Add throws on a repeated key, so each status can appear only once in
                // this table.
                ServiceStatusExtension.Names = names;
            }
        }
    }
}
