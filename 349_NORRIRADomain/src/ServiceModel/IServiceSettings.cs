using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for set of setting parameters supported by one or multiple services, chosen by their ServiceIdentity.
    /// </summary>
    public interface IServiceSettings : INotifyCollectionChanged
    {
        /// <summary>
        /// Gets whether the set has any visible properties or not.
        /// </summary>
        bool HasVisibleProperties { get; }
        /// <summary>
        /// Gets whether the set has only one property: ExecuterLabel or not.
        /// </summary>
        bool HasOnlyExecuterLabel { get; }
        /// <summary>
        /// Identity of the Service(s) this set is valid for.
        /// </summary>
        ServiceIdentity ServiceIdentity { get; }
        /// <summary>
        /// Gets the executer label display name.
        /// </summary>
        string ExecuterLabelDisplayName { get; }
        /// <summary>
        /// Try to acquire settings set object from set guarantee as uniqueness of these objects.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="set">The settings set.</param>
        bool TryGetSet(Guid instanceIdentity, out IServiceSettingsSet set);
        /// <summary>
        /// Try to add the settings set to the list of known sets.
        /// </summary>
        /// <param name="set">The set.</param>
        /// <param name="replaceIfExists">Flag to indicate if existing instance should be replaced if exists.</param>
        bool TryAddSet(IServiceSettingsSet set, bool replaceIfExists = false);
        /// <summary>
        /// Gets the settings parameter sets identity.
        /// </summary>
        IEnumerable<Tuple<Guid, string>> SettingsParameterSetsIdentities { get; }
        /// <summary>
        /// Creates a new set.
        /// </summary>
        /// <param name="name"> Set name.</param>
        /// <returns>A new blank set.</returns>
        IServiceSettingsSet CreateSet(string name = null);
    }
}
