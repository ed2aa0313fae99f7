/*
 * Wraps a BaseServiceSettings<TSettingsParameters> instance behind the ISettings, IServiceSettings
 * and INotifyCollectionChanged interfaces. The non-generic abstract class declares those members
 * and holds one piece of shared state, an optional supported-values provider. That provider is set
 * through WithSupportedValuesProvider and applied by ApplyProvider. The generic subclass forwards
 * each member to the wrapped settings object. Only the three methods that hand out a
 * SettingsParametersView add a step: they pass a successful view through ApplyProvider before
 * returning it. Set the provider before asking for views, because views obtained earlier are not
 * rewrapped.
 */
namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;

    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    internal abstract class BaseServiceSettingsFacade : ISettings, IServiceSettings, INotifyCollectionChanged
    {
        /// <summary>
        /// Optional provider applied to the views this facade hands out; it stays null until
        /// WithSupportedValuesProvider is called, and while it is null views pass through
        /// unchanged.
        /// </summary>
        private ISettingsValueProvider supportedValuesProvider;

        public abstract bool HasEditView { get; }

        public abstract bool RemoveParameterSet(Guid identity);

        public abstract void Save(ISettingsStore alternativeStore = null);

        public abstract void Load();

        public abstract IEnumerable<Tuple<Guid, string>> SettingsParameterSetsIdentities { get; }

        public abstract bool TryCreateParameterSetView(string label, out SettingsParametersView view, Guid? sourceInstanceIdentity = null);

        public abstract bool TryGetParameterSet(Guid identity, out SettingsParameters set);

        public abstract bool TryGetParameterSetView(Guid identity, out SettingsParametersView view);

        public abstract bool TryGetParameterSetView(SettingsParameters parameters, out SettingsParametersView view);

        public abstract string TypeIdentity { get; }

        public abstract bool TryDeserializeParameterSet(string serializedParameters, SettingsParametersContainerSerializer serializer, out SettingsParameters deserialized);


        public abstract event NotifyCollectionChangedEventHandler CollectionChanged;

        public abstract string ExecuterLabelDisplayName { get; }

        public abstract bool HasVisibleProperties { get; }

        public abstract bool HasOnlyExecuterLabel { get; }

        public abstract ServiceIdentity ServiceIdentity { get; }

        public abstract bool TryGetSet(Guid instanceIdentity, out IServiceSettingsSet set);

        public abstract bool TryAddSet(IServiceSettingsSet set, bool replaceIfExists = false);

        public abstract IServiceSettingsSet CreateSet(string name = null);

        /// <summary>
        /// Replaces any earlier provider, including with null, which turns wrapping off again, and
        /// returns this same facade so the call can be chained right after construction.
        /// </summary>
        internal BaseServiceSettingsFacade WithSupportedValuesProvider(ISettingsValueProvider provider)
        {
            supportedValuesProvider = provider;

            return this;
        }

        /// <summary>
        /// Called only after a wrapped Try method has succeeded; with no provider it returns the
        /// view untouched, otherwise it returns whatever the view's own WithSupportedValuesProvider
        /// returns.
        /// </summary>
        protected SettingsParametersView ApplyProvider(SettingsParametersView view)
        {
            return supportedValuesProvider == null ? view : view.WithSupportedValuesProvider(supportedValuesProvider);
        }
    }

    /// <summary>
    /// The base service settings facade class.
    /// </summary>
    /// <typeparam name="TSettings">
    /// The type of settings
    /// </typeparam>
    /// <typeparam name="TSettingsParameters">
    /// The type of settings parameters
    /// </typeparam>
    internal class BaseServiceSettingsFacade<TSettings, TSettingsParameters> : BaseServiceSettingsFacade, ISettings<TSettingsParameters>
        where TSettings : BaseServiceSettings<TSettingsParameters> where TSettingsParameters : BaseServiceSettingsParameters
    {
        /// <summary>
        /// The Setting to be faded.
        /// </summary>
        private readonly BaseServiceSettings<TSettingsParameters> settings;

        /// <summary>
        /// Initializes a facade over <paramref name="settings"/>.
        /// </summary>
        public BaseServiceSettingsFacade(BaseServiceSettings<TSettingsParameters> settings)
        {
            // Nothing reassigns this readonly field, so one facade fronts the same settings object
            // for its whole life, and every member below reads it.
            this.settings = settings;
        }

        /// <summary>
        /// Gets a value indicating whether has edit view.
        /// </summary>
        public override bool HasEditView
        {
            get { return settings.HasEditView; }
        }

        public override bool RemoveParameterSet(Guid identity)
        {
            return settings.RemoveParameterSet(identity);
        }

        /// <summary>The save.</summary>
        /// <param name="alternativeStore">The alternative store.</param>
        public override void Save(ISettingsStore alternativeStore = null)
        {
            settings.Save(alternativeStore);
        }

        /// <summary>
        /// The load.
        /// </summary>
        public override void Load()
        {
            // Load maps onto TriggerLoad of the wrapped settings, not onto a method named Load.
            settings.TriggerLoad();
        }

        /// <summary>
        /// Gets the settings parameter sets identities.
        /// </summary>
        public override IEnumerable<Tuple<Guid, string>> SettingsParameterSetsIdentities
        {
            get
            {
                return settings.SettingsParameterSetsIdentities;    
            }
        }

        /// <summary>
        /// The try create parameter set view.
        /// </summary>
        /// <param name="label">
        /// The label.
        /// </param>
        /// <param name="view">
        /// The view.
        /// </param>
        /// <param name="sourceInstanceIdentity">
        /// The source instance Identity.
        /// </param>
        public override bool TryCreateParameterSetView(string label, out SettingsParametersView view, Guid? sourceInstanceIdentity = null)
        {
            // On failure the out view is left as the wrapped call set it and no provider is
            // applied; on success it is replaced by the provider-wrapped view before true is
            // returned.
            if (settings.TryCreateParameterSetView(label, out view, sourceInstanceIdentity))
            {
                view = this.ApplyProvider(view);

                return true;
            }

            return false;
        }

        /// <summary>
        /// The try get parameter set.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="set">
        /// The set.
        /// </param>
        public override bool TryGetParameterSet(Guid identity, out SettingsParameters set)
        {
            return settings.TryGetParameterSet(identity, out set);
        }

        /// <summary>
        /// The try get parameter set view.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="view">
        /// The view.
        /// </param>
        public override bool TryGetParameterSetView(Guid identity, out SettingsParametersView view)
        {
            // Same pattern as TryCreateParameterSetView: the lookup is by identity, and the
            // provider is applied only when the lookup succeeded.
            if (settings.TryGetParameterSetView(identity, out view))
            {
                view = this.ApplyProvider(view);

                return true;
            }

            return false;
        }

        /// <summary>
        /// The try get parameter set view.
        /// </summary>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <param name="view">
        /// The view.
        /// </param>
        public override bool TryGetParameterSetView(SettingsParameters parameters, out SettingsParametersView view)
        {
            // Variant keyed by an existing parameters object instead of its identity; the provider
            // step is the same as in the other two view methods.
            if (settings.TryGetParameterSetView(parameters, out view))
            {
                view = this.ApplyProvider(view);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Gets the type identity.
        /// </summary>
        public override string TypeIdentity
        {
            get { return settings.TypeIdentity; }
        }

        /// <summary>
        /// The try deserialize parameter set.
        /// </summary>
        /// <param name="serializedParameters">
        /// The serialized parameters.
        /// </param>
        /// <param name="serializer">
        /// The serializer.
        /// </param>
        /// <param name="deserialized">
        /// The deserialized.
        /// </param>
        public override bool TryDeserializeParameterSet(string serializedParameters, SettingsParametersContainerSerializer serializer, out SettingsParameters deserialized)
        {
            return settings.TryDeserializeParameterSet(serializedParameters, serializer, out deserialized);
        }

        /// <summary>
        /// The notifying collection changed event.
        /// </summary>
        public override event NotifyCollectionChangedEventHandler CollectionChanged
        {
            // Handlers are attached to and detached from the wrapped settings' own event, so the
            // facade keeps no handler list and raises nothing itself.
            add { settings.CollectionChanged += value; }
            remove { settings.CollectionChanged -= value; }
        }

        /// <summary>
        /// The members from here through the second TryGetParameterSet satisfy
        /// ISettings&lt;TSettingsParameters&gt; with the strongly typed parameter class rather than
        /// SettingsParameters, and they forward without any provider step.
        /// </summary>
        public void AddOrUpdateParameterSet(TSettingsParameters parameters)
        {
            settings.AddOrUpdateParameterSet(parameters);
        }

        public TSettingsParameters CreateParameterSet(string label, Guid? sourceInstanceIdentity = null, Guid? targetInstanceIdentity = null)
        {
            return settings.CreateParameterSet(label, sourceInstanceIdentity, targetInstanceIdentity);
        }

        public IEnumerable<TSettingsParameters> SettingsParameterSets
        {
            get { return settings.SettingsParameterSets; }
        }

        public bool TryGetParameterSet(string label, out TSettingsParameters parameterSet)
        {
            return settings.TryGetParameterSet(label, out parameterSet);
        }

        /// <summary>
        /// Differs from the override taking a Guid above only by the out parameter's type, so the
        /// compiler picks this overload when the out argument is declared as TSettingsParameters.
        /// </summary>
        public bool TryGetParameterSet(Guid identity, out TSettingsParameters parameterSet)
        {
            return settings.TryGetParameterSet(identity, out parameterSet);
        }

        public override string ExecuterLabelDisplayName
        {
            get { return settings.ExecuterLabelDisplayName; }
        }

        public override bool HasVisibleProperties
        {
            get { return settings.HasVisibleProperties; }
        }

        public override bool HasOnlyExecuterLabel
        {
            get { return settings.HasOnlyExecuterLabel; }
        }

        public override ServiceIdentity ServiceIdentity
        {
            get { return settings.ServiceIdentity; }
        }

        /// <summary>
        /// The IServiceSettings members from here on also forward unchanged; TryAddSet passes
        /// replaceIfExists straight through, so what happens to an existing set is decided by the
        /// wrapped settings.
        /// </summary>
        public override bool TryGetSet(Guid instanceIdentity, out IServiceSettingsSet set)
        {
            return settings.TryGetSet(instanceIdentity, out set);
        }

        public override bool TryAddSet(IServiceSettingsSet set, bool replaceIfExists = false)
        {
            return settings.TryAddSet(set, replaceIfExists);
        }

        public override IServiceSettingsSet CreateSet(string name = null)
        {
            return settings.CreateSet(name);
        }
    }
}
