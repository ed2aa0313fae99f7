/*
 * Represents one service provider of a route, backed by a property bag and a route store, and
 * exposes its channels, services, label and model or family lookups. Instances come from the
 * public constructor or from the static Create factories. The factories deserialize a provider
 * part stream, then set route identity, relationship identity, time zone, store and container
 * before Initialize hands the label to the label manager. Assigning Store loads the provider's
 * channel parts, so the relationship identity, time zone and surrogate must already be in place.
 * The active flag gates enumeration of Elements, and the container supplies the reader manager
 * used by Attach and AttachToList.
 */
namespace NORRIRA.Route
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Route;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Route.Properties;
    using NORRIRA.Route.Storage;
    using NORRIRA.Route.Storage.Parts;
    using Microsoft.Practices.Unity;
    using Microsoft.Practices.EnterpriseLibrary.Common.Utility;

    [Serializable]
    public partial class ServiceProviderInformation : BaseServiceProviderInformation, IModifiableServiceProviderInformation, IServiceProviderInformation
    {
        /// <summary>
        /// Set to two seconds by the public constructor and passed to each raw channel's Start in
        /// CreateRawChannel.
        /// </summary>
        private readonly TimeSpan readBufferTime;
        /// <summary>
        /// True after the public constructor, switched by Activate and Deactivate, and read by
        /// IsActive and the Elements iterator.
        /// </summary>
        private bool active;

        /// <summary>
        /// The new channel copies this provider's relationship identity and time zone, and it is
        /// stored under the index one past the current channel count: with two channels present it
        /// is stored as 3. Only channels that implement IServiceProviderChannelInformation are
        /// counted.
        /// </summary>
        public WritableServiceProviderChannelInformation CreateChannel(ChannelCategory channelCategory, ProducerIdentity producerIdentity, bool encryptionCheckRequired = true)
        {
            var channel = new WritableServiceProviderChannelInformation(channelCategory, producerIdentity, this.DataContractSurrogate) { ServiceProviderRelationshipIdentity = this.ServiceProviderRelationshipIdentity, TimeZoneInfo = this.TimeZoneInfo };
            channel.AddChannel(this.Store, this.ServiceProviderChannels.Count() + 1, encryptionCheckRequired);
            this.Add(channel);
            return channel;
        }

        /// <summary>
        /// Unlike CreateChannel, the store index is the caller's offset, which defaults to 1
        /// whatever the channel count is. The channel is started with readBufferTime only after it
        /// has been added to this provider.
        /// </summary>
        public RawWritableServiceProviderChannelInformation CreateRawChannel(ChannelCategory channelCategory, ProducerIdentity producerIdentity, bool encryptionCheckRequired = true, int channelRelationshipIdentityOffset = 1)
        {
            var channel = new RawWritableServiceProviderChannelInformation(channelCategory, producerIdentity, this.DataContractSurrogate) { ServiceProviderRelationshipIdentity = this.ServiceProviderRelationshipIdentity, TimeZoneInfo = this.TimeZoneInfo };
            channel.AddChannel(this.Store, channelRelationshipIdentityOffset, encryptionCheckRequired);
            this.Add(channel);
            channel.Start(readBufferTime);
            return channel;
        }

        /// <summary>
        /// Delegates to the base Remove, keyed by the channel's instance identity.
        /// </summary>
        public void DeleteChannel(Identity instanceIdentity)
        {
            this.Remove(instanceIdentity);
        }

        public void ResetServices()
        {
            this.ResetServicesStream();
        }

        public void AddServices(IEnumerable<NORRIRA.ServiceModel.ServiceInformation> services)
        {
            base.AddServices(services);
        }

        /// <summary>
        /// Wraps the per-item action in a list action, so the reader invokes it once for each item
        /// of the list it supplies.
        /// </summary>
        public void Attach(Action<IIdentifiable> action)
        {
            this.AttachToList(x => x.ForEach(action));
        }

        /// <summary>
        /// Container must already be set, either by the constructor or by the Create factory,
        /// before this is called. A reader that is null or is not of type Reader raises
        /// InvalidOperationException.
        /// </summary>
        public void AttachToList(Action<IList<IIdentifiable>> action)
        {
            IRouteReaderManager manager = Container.Resolve<IRouteReaderManager>();
            var reader = manager.GetReader(this.RouteIdentity) as Reader;

            if (reader == null)
                throw new InvalidOperationException("Cannot cast Reader to Reader type");

            reader.AttachToList(this, action);
        }

        public void Detach()
        {
        }

        private IUnityContainer Container { get; set; }

        /// <summary>
        /// Inherits GetService's rule, so a default identity throws instead of returning false.
        /// </summary>
        public bool HasService(ServiceIdentity serviceIdentity)
        {
            return this.GetService(serviceIdentity).Any();
        }

        /// <summary>
        /// A default-constructed identity is rejected. The filtered result is copied into a list
        /// and may hold several entries with the same identity.
        /// </summary>
        public IEnumerable<ServiceInformation> GetService(ServiceIdentity serviceIdentity)
        {
            if (serviceIdentity == new ServiceIdentity())
                throw new ArgumentException(Resources.InvalidIdentityExceptionMessage);

            return this.Services.Where(serviceInformation => serviceInformation.Identity == serviceIdentity).ToList();
        }

        /// <summary>
        /// Kept in the property bag under "AttachTime". Reading it returns UtcTime.MinValue until a
        /// value has been set, and the setter rejects null.
        /// </summary>
        public UtcTime AttachTime
        {
            get
            {
                if (this.ContainsProperty("AttachTime"))
                {
                    return (UtcTime)this["AttachTime"];
                }
                else
                {
                    return UtcTime.MinValue;
                }
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                this.SetProperty("AttachTime", value);
            }
        }

        public void Activate()
        {
            this.active = true;
        }

        public void Deactivate()
        {
            this.active = false;
        }

        /// <summary>
        /// When a label manager is present, it decides the label, and Initialize will have
        /// registered OriginalLabel with it. Without one, the stored label is returned.
        /// </summary>
        public override Label Label
        {
            get 
            {
                if (this.LabelManager != null)
                    return this.LabelManager.GetLabel(this);
                else
                    return this.OriginalLabel;
            }

        }

        /// <summary>
        /// Reads the stored base label directly and bypasses the label manager.
        /// </summary>
        public Label OriginalLabel
        {
            get
            {
                return base.Label;
            }
        }

        /// <summary>
        /// Returns channel categories
        /// </summary>
        public IEnumerable<Enum> Categories
        {
            get
            {
                // Flattens the categories of every channel and removes duplicates. The result is
                // copied to an array, so later channel changes do not alter it.
                var categories = this.MyServiceProviderChannels.
                  SelectMany(channnel => channnel.Categories, (channnel, category) => category).
                  Distinct();
                return categories.ToArray();
            }
        }

        public IEnumerable<Event> Events
        {
            get 
            { 
                throw new NotImplementedException(); 
            }
        }

        /// <summary>
        /// Because this is an iterator, the synchronizer is built only when enumeration starts. The
        /// active flag is checked before each item, so a provider that is inactive yields nothing,
        /// and calling Deactivate during enumeration stops it at the next item.
        /// </summary>
        public IEnumerable<IIdentifiable> Elements
        {
            get
            {
                var synchronizer = new ItemSynchronizer<IIdentifiable>();
                foreach (var channel in this.MyServiceProviderChannels)
                {
                    synchronizer.Add(channel.Elements);
                }

                synchronizer.Add(this.InternalServices);

                foreach (var item in synchronizer.Items)
                {
                    if (!this.IsActive)
                        yield break;

                    yield return item;
                }
            }
        }

        /// <summary>
        /// Without a stored model identity, the family's generic model is used. With one, the
        /// repository descriptor's unique model is preferred, then the family's generic model.
        /// Repository.UnknownModel is returned when neither lookup succeeds.
        /// </summary>
        public UniqueIdentity Model
        {
            get 
            {
                if (!ContainsProperty(SchemaProperties.ModelIdentity))
                {
                    Family family;
                    return Repository.Instance.TryGetValue(this.FamilyIdentity, out family) ? family.GenericModel : Repository.UnknownModel;
                }
                else
                {
                    IdentityDescriptor identityDescriptor;
                    Family family;
                    return Repository.Instance.TryGetValue(ModelIdentity, out identityDescriptor) ? identityDescriptor.Unique : (Repository.Instance.TryGetValue(FamilyIdentity, out family)
                     ? family.GenericModel : Repository.UnknownModel);
                }
            }

        }

        /// <summary>
        /// The family identity lookup is tried first. If it fails and a model identity is set, the
        /// family comes from the model's descriptor, or is the unknown family when that descriptor
        /// is not found. An empty model identity goes straight to Repository.UnknownFamily.
        /// </summary>
        public FamilyIdentity Family
        {
            get 
            { 
            
                FamilyIdentity family;
                if (Repository.Instance.TryGetValue(FamilyIdentity, out family))
                {
                    return family;
                }
                if (ModelIdentity != Identity.Empty)
                {
                    IdentityDescriptor v;
                    if (Repository.Instance.TryGetValue(ModelIdentity, out v))
                    {
                        family = v.Family;
                    }
                    else
                    {
                        family = Repository.UnknownFamily;
                    }
                    return family;
                }
                family = Repository.UnknownFamily;
                return family;
            
            }
        }

    
        /// <summary>
        /// A new value is built on each read from the route and instance identities.
        /// </summary>
        public ProviderCompoundIdentity CompoundIdentity
        {
            get 
            {
                return new ProviderCompoundIdentity(RouteIdentity, InstanceIdentity); 
            }
        }

        /// <summary>
        /// Unlike ModelIdentity, this property is read without first checking ContainsProperty.
        /// </summary>
        public string RecurringIdentity
        {
            get 
            { 
                return (string)this[SchemaProperties.RecurringIdentity];
            }
        }

        /// <summary>
        /// A NullReferenceException from reading the property, such as when a null is unboxed, maps
        /// to Undetermined. Any other exception propagates.
        /// </summary>
        public ServiceProviderType ServiceProviderType
        {
            get
            {
                try
                {
                    return (ServiceProviderType)this[SchemaProperties.ServiceProviderType];

                }
                catch (NullReferenceException)
                {
                    return ServiceProviderType.Undetermined;
                }
            }
        }

        /// <summary>
        /// Returns a snapshot array of the filtered channels.
        /// </summary>
        public IEnumerable<IServiceProviderChannelInformation> ServiceProviderChannels
        {
            get 
            {
                return this.MyServiceProviderChannels.
                    ToArray();
            }
        }

        /// <summary>
        /// Uses an as-cast, so an internal entry that is not a ServiceInformation becomes a null
        /// element instead of being dropped.
        /// </summary>
        public IEnumerable<ServiceInformation> Services
        {
            get
            {
                return this.InternalServices.
                    Select(info => info as ServiceInformation).
                    ToArray();
            }
        }

        public ServiceInformationCollection GetServiceCollection
        {
            get
            {
                return ServiceCollection;
            }
        }

        public IEnumerable<ProducerIdentity> ProducerIdentities
        {
            get
            {
                var identities = this.MyServiceProviderChannels.
                  SelectMany(channnel => channnel.ProducerIdentities, (channnel, identity) => identity).
                  Distinct();
                return identities.ToArray();
            }
        }

        public bool IsActive
        {
            get
            {
                return this.active;
            }
        }

        /// <summary>
        /// Adds each channel's element count to the service collection count: channels with 3 and 5
        /// elements and 2 services give 10. Unlike Elements, it ignores the active flag.
        /// </summary>
        public int ElementCount
        {
            get
            {
                int sum = this.MyServiceProviderChannels.Sum(channel => channel.ElementCount);

                return sum + ServiceCollection.Count;
            }
        }

        /// <summary>
        /// Reads and writes the property bag entry directly, with no presence check or default.
        /// </summary>
        public Identity ServerInstanceIdentity
        {
            get
            {
                return (Identity)this["ServerInstanceIdentity"];
            }
            set
            {
                this["ServerInstanceIdentity"] = value;
            }
        }

        /// <summary>
        /// A lazy filter over the internal channels that is evaluated again on each enumeration.
        /// The public members copy its result into arrays.
        /// </summary>
        private IEnumerable<IServiceProviderChannelInformation> MyServiceProviderChannels
        {
            get
            {
                return  this.InternalServiceProviderChannels.
              Where(channel => channel is IServiceProviderChannelInformation).
              Select(channel => channel as IServiceProviderChannelInformation);

            }
        }

        /// <summary>
        /// Starts the provider as active with a two-second read buffer. Store, route identity and
        /// relationship identity are not set here, so CreateChannel depends on them being assigned
        /// afterwards.
        /// </summary>
        public ServiceProviderInformation(IPostProcessingLabelManager labelManager, IDataContractSurrogate dataContractSurrogate, IUnityContainer container, Identity instanceIdentity, Identity modelIdentity, Label label) : base(dataContractSurrogate, instanceIdentity)
        {
            this.active = true;
            this.readBufferTime = TimeSpan.FromSeconds(2);
            this.LabelManager = labelManager;
            this.Container = container;
            this.SetLabel(label);
            this.ModelIdentity = modelIdentity;
        }

        /// <summary>
        /// Creates one provider per provider relationship identity in the store and skips any whose
        /// Create returned null. ToList makes all of them load immediately instead of on each
        /// enumeration.
        /// </summary>
        internal static IEnumerable<ServiceProviderInformation> CreateProviders(IUnityContainer container, IRouteStore store, TimeZoneInfo timeZoneIdentifier, Identity routeIdentity, IDataContractSurrogate dataContractSurrogate)
        {
            return store.
                GetRelationshipIdentities(PartDescriptors.ServiceProviderPartDescriptor).
                Select(identity => ServiceProviderInformation.Create(container, store, timeZoneIdentifier, identity, routeIdentity, dataContractSurrogate)).
                Where(information => information != null).
                ToList();
        }

        /// <summary>
        /// Returns null when the store has no part for this identity. The assignment order matters:
        /// the Store setter reads ServiceProviderRelationshipIdentity, TimeZoneInfo and
        /// DataContractSurrogate to load the channels, so those must be set first, and Initialize
        /// runs last.
        /// </summary>
        internal static ServiceProviderInformation Create(IUnityContainer container, IRouteStore store, TimeZoneInfo timeZoneIdentifier, string identity, Identity routeIdentity, IDataContractSurrogate dataContractSurrogate)
        {
            var stream = store.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor(identity));
            if (stream == null)
                return null;

            var information = ServiceProviderInformation.Create(stream, dataContractSurrogate);
            if (information == null)
                return null;

            information.RouteIdentity = routeIdentity;
            information.ServiceProviderRelationshipIdentity = identity;
            information.TimeZoneInfo = timeZoneIdentifier;
            information.Store = store;
            information.Container = container;
            information.Initialize();

            return information;
        }

        /// <summary>
        /// The surrogate is stored on the deserialized instance so that channels loaded or created
        /// later use the same one.
        /// </summary>
        internal static ServiceProviderInformation Create(Stream stream, IDataContractSurrogate dataContractSurrogate)
        {
            ServiceProviderInformation data = DataContractSurrogateSerializer.Deserialize<ServiceProviderInformation>(stream, dataContractSurrogate);

            data.DataContractSurrogate = dataContractSurrogate;
            return data;
        }

        /// <summary>
        /// Each surrogate's RealObject is applied to the property bag in order, so a later entry
        /// with the same property overwrites an earlier one.
        /// </summary>
        internal ServiceProviderInformation(IPostProcessingLabelManager labelManager, IDataContractSurrogate dataContractSurrogate, IUnityContainer container, IEnumerable<PropertySurrogate> properties)
          : this(labelManager, dataContractSurrogate, container)
        {
            foreach (var surrogate in properties)
                this.SetProperty(surrogate.RealObject);
        }

        /// <summary>
        /// Registers the stored label with the label manager, which Label then consults. Nothing
        /// happens when no manager is present.
        /// </summary>
        protected internal void Initialize()
        {
            if (this.LabelManager != null)
                this.LabelManager.AssignLabel(this, this.OriginalLabel);
        }

        /// <summary>
        /// The label is released only on an explicit dispose that has not already run. The finally
        /// block makes base.Dispose run even on the early return or when ReleaseLabel throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (this.Disposed || !disposing)
                    return;

                if (this.LabelManager != null)
                    this.LabelManager.ReleaseLabel(this);

            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected internal override IRouteStore Store
        {
            get
            {
                return base.Store;
            }
            // The base store is set first. Channel parts are loaded only for an open or modifiable
            // store, are keyed by this provider's relationship identity, and any channel whose
            // Create returns null is skipped.
            set
            {
                base.Store = value;
                if (value.State == RouteStoreState.Modifiable || value.State == RouteStoreState.Open)
                {
                    foreach (string identity in value.GetRelationshipIdentities(PartDescriptors.ServiceProviderChannelPartDescriptor(this.ServiceProviderRelationshipIdentity)))
                    {
                        var channel = ServiceProviderChannelInformation.Create(value, this.TimeZoneInfo, this.ServiceProviderRelationshipIdentity, identity, this.DataContractSurrogate);
                        if(channel != null)
                        {
                            this.Add(channel);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns Identity.Empty when no model identity is stored, which the Family getter treats
        /// as having no model.
        /// </summary>
        protected Identity ModelIdentity
        {
            get 
            {
                if (!ContainsProperty(SchemaProperties.ModelIdentity))
                {
                    return Identity.Empty;
                }
                
                return (Identity)this[SchemaProperties.ModelIdentity];
            }
            set 
            {

                SetProperty(SchemaProperties.ModelIdentity, value);
            }
        }

        /// <summary>
        /// Returns Identity.Empty when absent, in the same way as ModelIdentity.
        /// </summary>
        protected Identity FamilyIdentity
        {
            get
            {
                if (!ContainsProperty(SchemaProperties.FamilyIdentity))
                {
                    return Identity.Empty;
                }
                
                return (Identity)this[SchemaProperties.FamilyIdentity];
            }
            set
            {
                this.SetProperty(SchemaProperties.FamilyIdentity, value);
            }
        }
    }
}
