/*
 * Event data that hands one IServiceProviderInformation object to handlers: the constructor stores
 * it and the property returns it unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Route;

namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// This class implements a protocol event args for service startup and preconditions evaluation.
    /// </summary>
    [Serializable]
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1032:ImplementStandardExceptionConstructors", Justification = "This exception class is not used by client, so it is not a problem here. Support for additional constructors may be easily implemented if required.")]
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1058:TypesShouldNotExtendCertainBaseTypes", Justification = "The current design is to have a generic level of event args-type, a base type which can be used by all details events to communicate the progress happening, i.e. start/ success / failed.")]
    [SuppressMessage(Constants.MicrosoftDesignRules, "CA1036:OverrideMethodsOnComparableTypes", Justification = "This class is a general base class, which binds it to the use case, but not its concrete semantics.")]
    public class ServiceProviderInformationEventArgs : EventArgs
    {
        /// <summary>
        /// The argument is stored as given with no null check, so a null provider reaches handlers
        /// as a null property.
        /// </summary>
        public ServiceProviderInformationEventArgs(IServiceProviderInformation providerInformation)
        {
            ServiceProviderInformation = providerInformation;
        }

        /// <summary>
        /// The private setter leaves the constructor as the only place that assigns the value, so
        /// handlers cannot swap the information they receive.
        /// </summary>
        public IServiceProviderInformation ServiceProviderInformation { get; private set; }
    }
}
