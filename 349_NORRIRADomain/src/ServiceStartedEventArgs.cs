/*
 * Event data for a started service that adds the settings set in force to the provider, service,
 * session and status data held by ServiceEventArgs. Both ToString overloads build the same text.
 * It is the base description followed by a "Service Settings:" header and the lines written by
 * ServiceEventArgs.GetCurrentSettingsValue. When no settings were given, a single empty line
 * follows the base description instead.
 */
using System;

using System.Text;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain
{
    namespace ServiceModel
    {
        [Serializable()]
        public class ServiceStartedEventArgs : ServiceEventArgs
        {
            private IServiceSettingsSet settings;

            public ServiceStartedEventArgs(Identity providerInstanceIdentity, Label providerLabel, ServiceIdentity serviceIdentity, int sessionIdentity, ServiceStatus status, IServiceSettingsSet settings)
                : base(providerInstanceIdentity, providerLabel, serviceIdentity, sessionIdentity, status)
            {
                this.Settings = settings;
            }

            public IServiceSettingsSet Settings
            {
                get
                {
                    return this.settings;
                }
                private set
                {
                    this.settings = value;
                }
            }

            public override string ToString()
            {
                StringBuilder builder = new StringBuilder();
                // AppendLine ends the base text with a line break, so the settings header always
                // starts on its own line.
                builder.AppendLine(base.ToString());
                if (this.Settings != null)
                {
                    builder.AppendLine("Service Settings:");
                    ServiceEventArgs.GetCurrentSettingsValue(this.Settings, builder);
                }
                else
                {
                    // Without settings the output still ends with one extra blank line, so both
                    // branches close the text with a line break.
                    builder.AppendLine("");
                }
                return builder.ToString();
            }

            public override string ToString(int value)
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(base.ToString());
                if (this.Settings != null)
                {
                    builder.AppendLine("Service Settings:");
                    ServiceEventArgs.GetCurrentSettingsValue(this.Settings, builder);
                }
                else
                {
                    builder.AppendLine("");
                }
                return builder.ToString();
            }
        }
    }
}
