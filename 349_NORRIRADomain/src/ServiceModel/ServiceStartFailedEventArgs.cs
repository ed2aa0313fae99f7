using NORRIRA.Domain.Properties;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// This class implements a protocol event args for service startup and preconditions evaluation.
    /// </summary>
    [Serializable]
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1032:ImplementStandardExceptionConstructors", Justification = "This exception class is not used by client, so it is not a problem here. Support for additional constructors may be easily implemented if required.")]
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1058:TypesShouldNotExtendCertainBaseTypes", Justification = "The current design is to have a generic level of event args-type, a base type which can be used by all details events to communicate the progress happening, i.e. start/ success / failed.")]
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1036:OverrideMethodsOnComparableTypes", Justification = "This class is a general base class, which binds it to the use case, but not its concrete semantics.")]
    public sealed class ServiceStartFailedEventArgs : ServiceResultEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceStartFailedEventArgs"/> class.
        /// </summary>
        /// <param name="providerInstanceIdentity">The providerInstanceIdentity to be uniquely identify an instance of a service provider, which is providing this service.</param>
        /// <param name="providerLabel">The label (name and other metadata) of a service provider, which executes this service.</param>
        /// <param name="serviceIdentity">The service identity identifying this kind (there may be multiple sessions of the same) of service.</param>
        /// <param name="sessionIdentity">The identity of the session of a service.</param>
        /// <param name="summary">The result of the execution of a service.</param>
        /// <param name="settings">The settings applied for failed execution.</param>
        public ServiceStartFailedEventArgs(Identity providerInstanceIdentity, Label providerLabel, ServiceIdentity serviceIdentity, int sessionIdentity, ServiceExecutionSummary summary, IServiceSettingsSet settings) :
            base(providerInstanceIdentity, providerLabel, serviceIdentity, sessionIdentity, ServiceStatus.Error, summary)
        {
            Settings = settings;
        }

        /// <summary>
        /// Gets the settings active in a service at the time of failed execution.
        /// </summary>
        public IServiceSettingsSet Settings { get; private set; }




        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine(base.ToString());
            if (Settings == null)
            {
                sb.AppendLine(Resources.ParametersNotAvaialble);
            }
            else
            {
                sb.AppendLine(Resources.ParametersAvailable);
                GetCurrentSettingsValue(Settings, sb);
            }

            return sb.ToString();
        }
    }
}
