using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Security.Principal;

using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Configuration.SettingsModel
{
    /// <summary>
    /// Sorely used for resource management of ExportParameter instances to writer cells in
    /// the row oriented layout of a type derived from ISettings.
    /// </summary>
    interface IExportParameterFactory
    {
        /// <summary>
        /// Export a set of SettingsParameters into relational elements of a row oriented layout, i.e. ExportParameters.
        /// </summary>
        IEnumerable<ExportParameter> CreateParameters(SettingsParameters parameters);
    }

    /// <summary>
    /// Public interface for settings.
    /// </summary>
    public interface ISettings : INotifyCollectionChanged
    {
        /// <summary>
        /// Indicates a string that uniquely identifies an instance. Useful for deserializing
        /// objects (implementing ISettings) that need to differentiate between sets by type.
        /// </summary>
        string TypeIdentity { get; }

        /// <summary>
        /// Provides a application defined unqiuely identified for persisted parameters.
        /// </summary>
        IEnumerable<Tuple<Guid, string>> SettingsParameterSetsIdentities { get; }

        /// <summary>
        /// Create a parameter set view within the editor associated with this instance.
        /// </summary>
        /// <param name="label">A text label to display in the title bar of the view</param>
        /// <param name="view">A view object for the user to view and edit the value for this element.</param>
        /// <param name="sourceInstanceIdentity">The if of the instance being edited, i.e. target of the view. If null, a new instance is created.</param>
        /// <returns>True if the factory was registered.</returns>
        bool TryCreateParameterSetView(string label, out SettingsParametersView view, Guid? sourceInstanceIdentity = null);

        /// <summary>
        /// Remove the parameters associated with the given set identity.
        /// </summary>
        /// <returns>True if the instance of SettingsParametersContainer was removed.</returns>
        bool RemoveParameterSet(Guid identity);

        /// <summary>
        /// Gets an instance of the group parameter setting, or default, for the given set identity.
        /// Returns null if no value is found for the given identity.
        /// </summary>
        /// <param name="parameterSet">The containing set of parameters.</param>
        /// <returns>True if the instance of SettingsParametersContainer was found.</returns>
        bool TryGetParameterSet(Guid identity, out SettingsParameters parameterSet);

        /// <summary>
        /// Returns a user interface for a given image; or <c>false</c> if none exists.
        /// </summary>
        bool TryGetParameterSetView(SettingsParameters parameters, out SettingsParametersView view);

        /// <summary>
        /// Returns a user interface for a given image; or <c>false</c> if none exists.
        /// </summary>
        bool TryGetParameterSetView(Guid identity, out SettingsParametersView view);

        /// <summary>
        /// Saves all changes in each registed instance of SettingsParametersContainer to the persistance container.
        /// </summary>
        /// <param name="alternativeStore">
        /// If an alternative store is provided, the settings are backed up using the provided instance.
        /// </param>
        void Save(ISettingsStore alternativeStore = null);

        /// <summary>
        /// Indicates whether this settings type has an edit view. The view methods above report a
        /// missing view by returning false. Check this flag first when a caller needs to know in
        /// advance whether editing is possible.
        /// </summary>
        bool HasEditView { get; }

        /// <summary>
        /// Turns serialized text back into a parameter set using the given serializer. In the Try
        /// pattern, a false result means no parameter set was produced. Callers should then ignore
        /// deserialized and keep their existing state.
        /// </summary>
        bool TryDeserializeParameterSet(string serializedParameters, SettingsParametersContainerSerializer serializer, out SettingsParameters deserialized);
    }

    /// <summary>
    /// A set of operations to persist, reset and restore many instances of T. In this context,
    /// T implies all instanceOf SettingsParametersContainer.
    /// </summary>
    public interface ISettingsStore
    {
        /// <summary>
        /// Persists the collection of settings parameters.
        /// </summary>
        void Save(IEnumerable<SettingsParametersContainer> parameters);

        /// <summary>
        /// Loads
        /// A null type identity loads all instances of settings stored in persistent store.
        /// </summary>
        /// <returns>The restored set of parameters, or </returns>
        IEnumerable<SettingsParametersContainer> Load(string settingsTypeIdentity = null);

        /// <summary>
        /// Returns an instance of an SettingsParametersContainer stored in the persistent
        /// container matching the given id OR default.
        /// </summary>
        SettingsParametersContainer Load(Guid parameterSetIdentity);

        /// <summary>
        /// This method is required to provide defaultable values for the given collection of settings.
        /// Default values produced by this method should not be persisted/saved to the configuration
        /// file. The default parameters should be reyielded once until (1) a root operation, such
        /// as Reset or Save withOUT an argument is called or (2) a subsequent call to this method and
        /// settingsTypeIdentity matches an earlier call. (2) has extremely low change of failure, but
        /// hasn't been researched.
        /// </summary>
        SettingsParametersContainer LoadDefault(string settingsTypeIdentity);

        /// <summary>
        /// Attempts to remove a set by identity.
        /// </summary>
        bool TryRemove(Guid parameterSetIdentity);

        /// <summary>
        /// Ensures that all parameters in all or any ISettings installled into
        /// the managed/private data directory contain all the default properties
        /// for every SettingsParameters instance.
        /// </summary>
        void Upgrade();
    }

    /// <summary>
    /// Provides access to the values of named settings properties.
    /// </summary>
    public interface ISettingsValueProvider
    {
        /// <summary>
        /// Attempts to read the value of the named property.
        /// </summary>
        bool TryGetValue<TOutValue>(string propertyName, out TOutValue value);

        /// <summary>
        /// Determines whether the named property holds the given value.
        /// </summary>
        bool AreEqual(string propertyName, object value);
    }

    /// <summary>
    /// A generic access pattern for all implementations of a container containing an collection
    /// of SettingsParameters, the instances of which represent one or more sets of properties.
    /// </summary>
    /// <typeparam name="TSettingsParameters">Represent the set of properites in an group ofproperties</typeparam>
    public interface ISettings<TSettingsParameters> : ISettings
        where TSettingsParameters : SettingsParameters
    {
        /// <summary>
        /// Returns an collection of all ISettingsParameterSet instances managed by
        /// a given ISettings implementor.
        /// </summary>
        IEnumerable<TSettingsParameters> SettingsParameterSets { get; }

        /// <summary>
        /// Gets an instance of the group parameter settings for the given instance identity.
        /// </summary>
        /// <param name="identity">An application defined id, such as a file's GUID.</param>
        /// <returns>True if the instance of ISettingsParameterSet.</returns>
        bool TryGetParameterSet(Guid identity, out TSettingsParameters parameterSet);

        /// <summary>
        /// Gets an instance of the group parameter setting for the given label.
        /// </summary>
        /// <param name="label">The label of the parameter set.</param>
        /// <returns>True if the parameter set was found.</returns>
        bool TryGetParameterSet(string label, out TSettingsParameters parameterSet);

        /// <summary>
        /// Creates a new set of group parameter settings from:
        ///
        /// May returns a reference to the instance given.
        /// </summary>
        TSettingsParameters CreateParameterSet(string label, Guid? sourceInstanceIdentity = null, Guid? targetInstanceIdentity = null);

        /// <summary>
        /// Remove the parameters with the given identity and adds the new instance to the ParameterSets collection.
        /// </summary>
        void AddOrUpdateParameterSet(TSettingsParameters parameters);
    }
}
