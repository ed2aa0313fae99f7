using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface to one set of service setting values used to configure a Service.
    /// </summary>
    public interface IServiceSettingsSet : IValidate
    {
        /// <summary>
        /// Get the parameter set's identity.
        /// </summary>
        Guid Identity { get; }
        /// <summary>
        /// Get the Service' identity for this parameters set.
        /// </summary>
        ServiceIdentity ServiceIdentity { get; }
        /// <summary>
        /// Get the service parameters type identity for this instance.
        /// </summary>
        string TypeIdentity { get; }
        /// <summary>
        /// Get/Set user identification string.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Gets the label for the executer to use for executing this service.
        /// </summary>
        string ExecuterLabel { get; }
        /// <summary>
        /// Determines if this set is a temporary set, i.e. it has not been saved (if not, a copy of it will be stored in the settings manager).
        /// </summary>
        bool IsTemporarySet { get; }
        /// <summary>
        /// Clone this set and return.
        /// </summary>
        /// <returns>The cloned set.</returns>
        IServiceSettingsSet CloneSet();

        /// <summary>
        /// Gets a collection of properties and their current values.
        /// </summary>
        IEnumerable<Tuple<string, object>> ExportedProperties { get; }

        /// <summary>
        /// Produces a string representation of the settings, prefixed with the parameter type name.
        /// </summary>
        /// <param name="builder">The builder to use.</param>
        StringBuilder ParametersToString(StringBuilder builder);
    }
}
