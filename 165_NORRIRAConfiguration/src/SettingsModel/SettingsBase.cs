/*
 * Keeps one settings type's parameter sets in a thread-safe map keyed by instance Guid and hands
 * them out as typed parameter objects and editable views built by a metadata provider. Both the
 * map and the provider sit behind Lazy wrappers with ExecutionAndPublication, so the store is not
 * read and the subclass's OnInitialize does not run until a member first touches them. Edits come
 * back through views whose apply handler is AddOrUpdateParameterSet, which updates the map and
 * raises CollectionChanged. Save writes the whole map to a store, while RemoveParameterSet removes
 * an entry from the map and the store at once.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Configuration.SettingsModel
{
    public abstract class SettingsBase<TSettingsParameters> : ISettings<TSettingsParameters>, ISettings, INotifyCollectionChanged
        where TSettingsParameters : SettingsParameters
    {
        /// <summary>
        /// Not called here; it is handed to the metadata provider when the provider is first
        /// created.
        /// </summary>
        private readonly Func<TSettingsParameters> parametersFactory;
        private readonly ISettingsStore store;
        /// <summary>
        /// Keyed by each container's InstanceIdentity; filled from the store on first access of
        /// Value.
        /// </summary>
        private Lazy<ConcurrentDictionary<Guid, SettingsParametersContainer>> containers;
        private Lazy<SettingsParametersMetadataProvider<TSettingsParameters>> provider;

        /// <summary>
        /// An empty handler is attached up front, so the event can be raised without a null check
        /// even when nobody subscribes.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged = (sender, args) =>
        {};

        private string typeIdentity;
        public string TypeIdentity
        {
            get { return typeIdentity; }
            private set { typeIdentity = value; }
        }

        /// <summary>
        /// Runs once, when provider.Value is first read, with the new provider; subclasses register
        /// their parameter metadata here.
        /// </summary>
        protected abstract void OnInitialize(SettingsParametersMetadataProvider<TSettingsParameters> provider);

        #region ISettings<TSettingsParameters> implementation

        public IEnumerable<Tuple<Guid,string>> SettingsParameterSetsIdentities
        {
            // The query is lazy, so each enumeration reflects the map as it is at that moment.
            get { return containers.Value.Select(kv => Tuple.Create(kv.Key, kv.Value.Name)); }
        }

        public IEnumerable<TSettingsParameters> SettingsParameterSets
        {
            // Each enumeration builds new parameter objects from the containers; they are not
            // cached.
            get { return containers.Value.Values.Select(container => provider.Value.CreateParameters(container)); }
        }

        public bool TryGetParameterSet(Guid identity, out SettingsParameters parameterSet)
        {
            // Wraps the typed lookup so callers that only know the base SettingsParameters type
            // can use it.
            TSettingsParameters p;
            if (TryGetParameterSetInternal(identity, out p)) {
                parameterSet = p;
                return true;
            }
            parameterSet = default(SettingsParameters);
            return false;
        }

        public bool TryGetParameterSet(Guid identity, out TSettingsParameters parameterSet)
        {
            return TryGetParameterSetInternal(identity, out parameterSet);
        }

        public bool TryGetParameterSet(string label, out TSettingsParameters parameterSet)
        {
            SettingsParametersContainer container;
            parameterSet = default(TSettingsParameters);
            // Matching is ordinal and case-sensitive, so "Main" does not find "main"; names are
            // not unique, and with duplicates the first one met in dictionary enumeration order
            // wins.
            container = containers.Value.Values.Where(c => string.Equals(label, c.Name, StringComparison.Ordinal)).FirstOrDefault();
            if (container != default(SettingsParametersContainer))
            {
                parameterSet = provider.Value.CreateParameters(container);
                return true;
            }
            return false;
        }

        public TSettingsParameters CreateParameterSet(string label, Guid? sourceInstanceIdentity = null, Guid? targetInstanceIdentity = null)
        {
            SettingsParametersContainer container;
            // A missing or unknown source identity falls back to a new, empty container of this
            // settings type.
            if (sourceInstanceIdentity == null || !containers.Value.TryGetValue(sourceInstanceIdentity.Value, out container))
            {
                container = SettingsParametersContainer.NewContainer(label, TypeIdentity);
            }
            // The result gets the new label and the target identity, or a fresh Guid when none is
            // given; nothing is added to the map here.
            container = container.WithName(label);
            container = container.WithInstanceIdentity(targetInstanceIdentity ?? Guid.NewGuid());
            return provider.Value.CreateParameters(container);
        }

        public void AddOrUpdateParameterSet(TSettingsParameters parameters)
        {
            // Starts as Add (carrying the parameters object); if the key already exists, the
            // update delegate switches it to Replace, carrying the new and old containers.
            var notification = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, parameters);
            containers.Value.AddOrUpdate(parameters.InstanceIdentity, parameters.ParametersContainer, (guid, container) =>
            {
                notification = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, parameters.ParametersContainer, container);
                return parameters.ParametersContainer;
            });
            // Raised on the calling thread only after the map holds the new container.
            CollectionChanged(this, notification);
        }

        public bool TryCreateParameterSetView(string label, out SettingsParametersView view, Guid? sourceInstanceIdentity = null)
        {
            view = null;
            // Without any registered views, no parameter set is created and the call fails early.
            if (!provider.Value.HasViews) {
                return false;
            }
            // No target identity is passed, so the new set gets a fresh Guid and enters the map
            // only once the view is applied.
            TSettingsParameters parameters = CreateParameterSet(label, sourceInstanceIdentity);
            return TryGetParameterSetView(parameters, out view);
        }

        public bool TryGetParameterSetView(SettingsParameters parameters, out SettingsParametersView view)
        {
            if (parameters == null) {
                throw new ArgumentNullException("parameters");
            }

            // Views are built for TSettingsParameters only, so other SettingsParameters subclasses
            // are rejected rather than cast.
            if (!(parameters is TSettingsParameters)) {
                throw new ArgumentException("parameters must be of correct type", "parameters");
            }

            // Applying the view calls AddOrUpdateParameterSet, which stores the edited set and
            // raises CollectionChanged.
            view = provider.Value.CreateView((TSettingsParameters)parameters)
                .WithApplyHandler(AddOrUpdateParameterSet);
            return true;
        }

        public bool TryGetParameterSetView(Guid identity, out SettingsParametersView view)
        {
            view = null;

            TSettingsParameters p;
            if (!TryGetParameterSet(identity, out p))
            {
                return false;
            }

            view = provider.Value.CreateView(p).WithApplyHandler(AddOrUpdateParameterSet);
            return true;
        }

        public void Save(ISettingsStore alternativeStore = null)
        {
            // An alternative store is used for this call only; the configured store stays
            // unchanged.
            var usedStore = alternativeStore ?? this.store;
            usedStore.Save(containers.Value.Values);
        }

        public bool RemoveParameterSet(Guid identity)
        {
            var r = containers.Value.TryRemove(identity, out var removedContainer);
            // The store is asked to remove the identity even when it was not in the map, but the
            // event is raised only when the map held it.
            store.TryRemove(identity);
            if (r) {
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removedContainer));
            }
            return r;
        }

        public bool HasEditView
        {
            get { return provider.Value.HasViews; }
        }

        public bool TryDeserializeParameterSet(string serializedParameters, SettingsParametersContainerSerializer serializer, out SettingsParameters deserialized)
        {
            deserialized = null;
            using (var sr = new StringReader(serializedParameters))
            {
                try
                {
                    SettingsParametersContainer container = serializer.DeserializeContainer(sr);
                    // A null container or one belonging to another settings type is rejected, so a
                    // serialized set cannot be loaded into the wrong settings.
                    if (container == default(SettingsParametersContainer) || container.TypeIdentity != TypeIdentity)
                    {
                        return false;
                    }
                    deserialized = provider.Value.CreateParameters(container);
                    return true;
                }
                catch (SerializationException)
                {
                    // Serialization and argument failures are reported as false; any other
                    // exception still propagates.
                    return false;
                }
                catch (ArgumentException)
                {
                    return false;
                }
            }
        }
        #endregion

        protected SettingsBase(string typeIdentity, Func<TSettingsParameters> parametersFactory, ISettingsStore store)
        {
            this.parametersFactory = parametersFactory;
            this.store = store;
            TypeIdentity = typeIdentity;
			// Load only creates the Lazy wrappers, so the abstract OnInitialize is not called
			// while the subclass is still being constructed.
			Load();
        }

		/// <summary>
		/// Calling this again replaces both wrappers: in-memory edits that were not saved are
		/// dropped, and the next access rereads the store and reruns OnInitialize.
		/// </summary>
		protected void Load()
        {
            provider = new Lazy<SettingsParametersMetadataProvider<TSettingsParameters>>(InitializeProvider, 
				LazyThreadSafetyMode.ExecutionAndPublication);
            containers = new Lazy<ConcurrentDictionary<Guid, SettingsParametersContainer>>(InitializeContainers, 
			    LazyThreadSafetyMode.ExecutionAndPublication);
		}

        private ConcurrentDictionary<Guid, SettingsParametersContainer> InitializeContainers()
        {
            // ToDictionary throws ArgumentException if two stored containers share an
            // InstanceIdentity; this surfaces on the first access of containers.Value.
            IEnumerable<SettingsParametersContainer> storedContainers = store.Load(TypeIdentity);
            return new ConcurrentDictionary<Guid, SettingsParametersContainer>(
                storedContainers.ToDictionary(c => c.InstanceIdentity, c => c));
        }

        private SettingsParametersMetadataProvider<TSettingsParameters> InitializeProvider()
        {
            // Defaults are passed as a delegate rather than a value, so the store's default
            // container is read only when the provider invokes it.
            SettingsParametersMetadataProvider<TSettingsParameters> meta =
                new SettingsParametersMetadataProvider<TSettingsParameters>(TypeIdentity,
                    parametersFactory, 
                    () => SettingsValueProvider.CreateFromContainer(store.LoadDefault(TypeIdentity)));
            OnInitialize(meta);
            return meta;
        }

        private bool TryGetParameterSetInternal(Guid identity, out TSettingsParameters parameterSet)
        {
            // Lookup shared by the Guid-based getters; the out value stays default when the
            // identity is absent.
            parameterSet = default(TSettingsParameters);
            SettingsParametersContainer container;
            if (!containers.Value.TryGetValue(identity, out container))
            {
                return false;
            }
            parameterSet = provider.Value.CreateParameters(container);
            return true;
        }
    }
}
