/*
 * Holds a service provider's metadata in a named property collection, along with its list of
 * channels and a service collection backed by a route store. Assigning Store creates the service
 * collection from the route identity, instance identity, relationship identity, surrogate and
 * label manager, so those should be set before Store. The collection is built only while none
 * exists. ResetServicesStream disposes the collection, deletes its stream from the store and
 * builds a new one. Added channels receive the provider's compound identity and follow later
 * TimeZoneInfo changes. Dispose releases the channels and then the collection, and does so only
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;
using System.Xml.Serialization;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.Components;

namespace NORRIRA.Route
{
	[Serializable]
	[Surrogate(typeof(BaseServiceProviderInformationSurrogate))]
	public class BaseServiceProviderInformation : IDisposable
	{
		/// <summary>
		/// The store is left out of serialization. Assigning Store again sets it and creates a
		/// service collection if none exists.
		/// </summary>
		[NonSerialized]
		private IRouteStore store;
		private IDataContractSurrogate dataContractSurrogate;
		private TimeZoneInfo timeZoneInfo;
		private string serviceProviderRelationshipIdentity;
		private Identity routeIdentity = Identity.Empty;
		private readonly PropertyCollection properties = new PropertyCollection();
        private readonly List<BaseServiceProviderChannelInformation> serviceProviderChannels = new List<BaseServiceProviderChannelInformation>();

		public void Dispose()
		{
			Dispose(true);
			// After explicit disposal, the finalizer, which runs the same release path, is
			// suppressed.
			GC.SuppressFinalize(this);
		}

		public Identity RouteIdentity
		{
			get
			{
				return this.routeIdentity;
			}
			protected internal set
			{
				this.routeIdentity = value;
			}
		}

		public Identity InstanceIdentity
		{
			get
			{
				// The identity lives in the property collection under the identifier key rather
				// than in a field, so it is listed among Properties. The two-argument constructor
				// sets it.
				return (Identity)this[PackageProperties.IdentifierProperty];
			}
			protected set
			{
				this[PackageProperties.IdentifierProperty] = value;
			}
		}

		public virtual NORRIRA.DataModel.Label Label
		{
			get
			{
				// SetLabel stores the label as a string, which is wrapped in a new Label here. Any
				// other stored value is cast directly.
				string label = this[PackageProperties.IdentifierLabelProperty] as string;
				if (label == null)
				{
					return (NORRIRA.DataModel.Label)this[PackageProperties.IdentifierLabelProperty];
				}
				else
				{
					return new NORRIRA.DataModel.Label(label);
				}
			}
		}

		public UtcTime DetachTime
		{
			get
			{
				// When no detach time is stored, UtcTime.MinValue is returned instead of null.
				if (this.ContainsProperty(PackageProperties.DetachTime))
					return (UtcTime)this[PackageProperties.DetachTime];

				return UtcTime.MinValue;
			}
			protected set
			{
				if (value == null)
					throw new ArgumentNullException("value");

				// SetProperty replaces an existing value or adds the name if it is absent.
				this.SetProperty(PackageProperties.DetachTime, value);
			}
		}

		public object this[string name]
		{
			get
			{
				object value;

				// A missing name returns null, just like a stored null. Use ContainsProperty to
				// tell the two apart.
				if (!this.properties.TryGetProperty(name, out value))
					return null;

				return value;
			}
			protected set
			{
				this.properties[name] = value;
			}
		}

		public IEnumerable<Property> Properties
		{
			get
			{
				return this.properties;
			}
		}

		protected internal void Add(BaseServiceProviderChannelInformation serviceProviderChannelInformation)
		{
			if (serviceProviderChannelInformation == null)
				throw new ArgumentNullException("serviceProviderChannelInformation");

			// The compound identity uses RouteIdentity and InstanceIdentity as they are at this
			// moment. Later changes to them are not pushed to channels already added, and
			// TimeZoneInfo is only copied to channels when that property is set.
			serviceProviderChannelInformation.ProviderInstanceIdentity = new ProviderCompoundIdentity(this.RouteIdentity, this.InstanceIdentity);
            this.serviceProviderChannels.Add(serviceProviderChannelInformation);
		} // Add


        protected internal void Remove(Identity instanceIdentity)
        {
            // Only the first channel whose InstanceIdentity matches is used. If none matches,
            // nothing happens.
            var item = this.serviceProviderChannels.FirstOrDefault(i => i.InstanceIdentity == instanceIdentity);
            if (item == null)
            {
                return;
            }

            // The casting requires Store to be a RouteStore. The channel's log part is deleted
            // first, then the channel part and its relationship, all keyed by the channel's
            // provider and channel relationship identities.
            RouteStore routeStore = (RouteStore)this.Store;
            var logDescriptor = PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(item.ServiceProviderRelationshipIdentity, item.ChannelRelationshipIdentity);
            routeStore.DeletePart(logDescriptor);

            var serviceDescriptor = PartDescriptors.SpecificServiceProviderChannelPartDescriptor(item.ServiceProviderRelationshipIdentity, item.ChannelRelationshipIdentity);
            routeStore.DeletePart(serviceDescriptor);
            routeStore.DeleteRelationship(serviceDescriptor);
        } // Remove

        protected internal void ResetServicesStream()
        {
            if (this.ServiceCollection != null)
            {
                this.ServiceCollection.Dispose();
                this.ServiceCollection = null;
            }

            RouteStore routeStore = (RouteStore)this.Store;
            // This reads through the property, which throws InvalidOperationException if the
            // relationship identity is null or empty.
            var serviceDescriptor = PartDescriptors.SpecificServiceProviderServicePartDescriptor(this.ServiceProviderRelationshipIdentity);
            routeStore.DeleteStream(serviceDescriptor);

            this.CreateServiceCollection();
        } // ResetServicesStream
	

		protected internal void AddService(ServiceInformation service)
		{
            // Requires Store to have been assigned, since ServiceCollection stays null until then.
            // The same holds for AddServices and Flush.
            this.ServiceCollection.Add(service);
		} // AddService

		protected internal void AddServices(IEnumerable<ServiceInformation> services)
		{
            this.ServiceCollection.AddRange(services);
		} // AddServices


		protected internal void Close()
		{
			this.Dispose();
		}

		protected internal virtual void Flush()
		{
            this.ServiceCollection.Flush();
		}
	
		protected internal TimeZoneInfo TimeZoneInfo			
		{
			get
			{
				return this.timeZoneInfo;
			}
			set
			{
				this.timeZoneInfo = value;
				// The new zone is pushed to every channel currently in the list.
				foreach (var serviceProviderChannel in this.serviceProviderChannels)
				{
					serviceProviderChannel.TimeZoneInfo = value;
				}
			}
		} // TimeZoneInfo

		protected internal string ServiceProviderRelationshipIdentity
		{
			get
			{
				// A null or empty identity throws here. CreateServiceCollection reads the field
				// directly and skips this check.
				if (String.IsNullOrEmpty(this.serviceProviderRelationshipIdentity))
					throw new InvalidOperationException(NORRIRA.Route.Properties.Resources.E_MissingRelationshipFromSource);

				return this.serviceProviderRelationshipIdentity;
			}
			set
			{
				this.serviceProviderRelationshipIdentity = value;
			}
		} // ServiceProviderRelationshipIdentity
		
		protected internal virtual IRouteStore Store
		{
			get
			{
				return this.store;
			}
			set
			{
				this.store = value;
				// If a service collection already exists, it is kept and stays bound to the store
				// it was created with.
				this.CreateServiceCollection();
			}
		} // Store

		protected BaseServiceProviderInformation(IDataContractSurrogate dataContractSurrogate)
		{
			this.dataContractSurrogate = dataContractSurrogate;
		}

		protected BaseServiceProviderInformation(IDataContractSurrogate dataContractSurrogate, Identity instanceIdentity)
			: this(dataContractSurrogate)
		{
			this.AddProperty(PackageProperties.IdentifierProperty, instanceIdentity);
			// A new instance starts with an empty parent identifier.
			this.AddProperty(PackageProperties.ParentIdentifierProperty, Identity.Empty);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Repeated calls return here, so channels and the collection are disposed only once.
			if (this.Disposed)
				return;

			try
			{
				// With disposing false, nothing is released, but the finally block still marks the
				// object disposed.
				if (false == disposing)
					return;

                foreach (var serviceProviderChannel in this.serviceProviderChannels)
                    serviceProviderChannel.Dispose();
                // Clearing the list means later TimeZoneInfo assignments reach no channels.
                this.serviceProviderChannels.Clear();

                if (this.ServiceCollection != null)
                    this.ServiceCollection.Dispose();
			}
			finally
			{
				this.Disposed = true;
			}
		}

		protected bool Disposed { get; private set; }

		protected void SetProperty(string name, object value)
		{
			if (properties.ContainsProperty(name))
				properties[name] = value;
			else
				AddProperty(name, value);
		}

		protected void SetProperty(object value)
		{
			properties.Set(value);
		}

		protected void AddProperty(object value)
		{
			properties.Add(value);
		}

		protected void AddProperty(string name, object value)
		{
			properties.Add(name, value);
		}

		protected IEnumerable<BaseServiceProviderChannelInformation> InternalServiceProviderChannels
		{
			get
			{
				return this.serviceProviderChannels;
			}
		}

		protected bool ContainsProperty(string name)
		{
			return this.properties.ContainsProperty(name);
		}

		protected IEnumerable<IIdentifiable> InternalServices
		{
			get
			{
                var serviceCollection = this.ServiceCollection;
                if (serviceCollection == null)
                {
                    // An empty sequence lets callers enumerate services before Store has been
                    // assigned.
                    return new List<IIdentifiable>().AsEnumerable();
                }
                else
                {
                    return serviceCollection;
                }
			}
		} // InternalServices

        protected ServiceInformationCollection ServiceCollection { get; private set; }
	
		protected IDataContractSurrogate DataContractSurrogate
		{
			get
			{
				return this.dataContractSurrogate;
			}
			set
			{
				this.dataContractSurrogate = value;
			}
		} // DataContractSurrogate

		protected void SetLabel(Term label)
		{
			if (label == null)
                throw new ArgumentNullException("label");

			SetProperty(PackageProperties.IdentifierLabelProperty, label.Content);
		} // SetLabel	

		protected IPostProcessingLabelManager LabelManager { get; set; }

		protected virtual ServiceInformationCollection OnCreateServiceCollection(IRouteStore routeStore, string providerRelationshipIdentity, ProviderCompoundIdentity providerInstanceIdentity, IDataContractSurrogate surrogate)
        {
			// ServiceInformationCount passes -1 when no count has been stored.
			return ServiceInformationCollection.Create(routeStore, providerRelationshipIdentity, surrogate, this.LabelManager, providerInstanceIdentity, ServiceInformationCount);
        } // OnCreateServiceCollection
		

        protected int ServiceInformationCount
        {
            get
            {
                // The value -1 stands for "no count stored". Otherwise the stored value is unboxed
                // as an int.
                if (!ContainsProperty(PackageProperties.ServiceInformationCountProperty))
                    return -1;

                return (int)this[PackageProperties.ServiceInformationCountProperty];
            }
            set
            {
                SetProperty(PackageProperties.ServiceInformationCountProperty, value);
            }
        } // ServiceInformationCount

        private void CreateServiceCollection()
        {
            if (this.ServiceCollection != null)
                return;

            // The identity is built from the current route and instance identities, so
            // RouteIdentity should be set before Store.
            var instanceCompoundIdentity = new ProviderCompoundIdentity(this.RouteIdentity, this.InstanceIdentity);

            this.ServiceCollection = this.OnCreateServiceCollection(this.store, this.serviceProviderRelationshipIdentity, instanceCompoundIdentity, dataContractSurrogate);
        } // CreateServiceCollection

		/// <summary>
		/// The finalizer calls the same disposing path used by Dispose. The Disposed flag stops any
		/// second release.
		/// </summary>
		~BaseServiceProviderInformation()
		{
			this.Dispose(true);
		}
	}
}
