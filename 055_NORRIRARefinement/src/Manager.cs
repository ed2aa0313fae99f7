namespace NORRIRA.Refinement
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Linq;
	using IdentityRepository;
	using Microsoft.Practices.Unity;
	using NORRIRA.Core;
	using NORRIRA.Core.Trace;
	using NORRIRA.Domain;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.ServiceModel;

	/// <summary>
	/// Base class for IE and MI managers.
	/// </summary>
	public abstract class Manager : IDisposableImpl, IDomainInstance
	{
		#region Member Fields

		/// <summary>
		/// Holds the registered IE providers.  The IE providers are
		/// indexed by their respective identity.
		/// </summary>
		private readonly ConcurrentDictionary<ProviderCompoundIdentity, Provider> providers;

		private readonly ConcurrentDictionary<ProviderCompoundIdentity, IDisposable> subscriptionTokens;

		/// <summary>
		/// Holds the publisher manager for registering publisher endpoints.
		/// </summary>
		private IContainerPublisherManager publisherManager;

		/// <summary>
		/// Synchronization object.
		/// </summary>
		private readonly object syncObject;

		#endregion

		protected Manager(IContainerPublisherManager publisherManager)
		{
			providers = new ConcurrentDictionary<ProviderCompoundIdentity, Provider>();
			subscriptionTokens = new ConcurrentDictionary<ProviderCompoundIdentity, IDisposable>();
			syncObject = new object();
			this.publisherManager = publisherManager;
		}

		#region Disposable

		/// <summary>
		/// Invoked from the base <see cref="IDisposable.Dispose()"/>  method to release resources.
		/// </summary>
		/// <param name="disposing">Flag indicating to release managed resources.</param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				List<Provider> provs = providers.Values.ToList();
				providers.Clear();
				foreach(Provider prov in provs)
				{
					prov.Dispose();
				}

				// release managed resources
				publisherManager = null;
			}
		}

		#endregion

		/// <summary>
		/// Allows a derived class to add an information element provider
		/// with in the context of this instance.
		/// </summary>
		/// <param name="provider">A valid information element provider.</param>
		/// <exception cref="ArgumentNullException"/>
		protected void AddProvider(Provider provider)
		{
			if (provider == null)
			{
				throw new ArgumentNullException("provider");
			}

			// add the provider to the cached list of current providers.
			lock (syncObject)
			{
				IContainerPublisher publisher;
				IDisposable subscriptionToken;

				// cache the provider in our mapping
				providers.TryAdd(provider.Identity, provider);

				// register for receiving notifications
				publisher = publisherManager.GetPublisher(provider.Identity.RouteIdentity);
				subscriptionToken = provider.Subscribe(publisher.AsObserver(provider.Identity.ProviderInstanceIdentity));
				subscriptionTokens.TryAdd(provider.Identity, subscriptionToken);

				// activate the provider
				provider.Activate();
			}
		}

		
		/// <summary>
		/// Allows the removal of a provider by it's unique identity.
		/// </summary>
		protected void RemoveProvider(ProviderCompoundIdentity identity)
		{
			IDisposable subscriptionToken;
			if (subscriptionTokens.TryRemove(identity, out subscriptionToken))
			{
				subscriptionToken.Dispose();
			}
			Provider provider;
			if (providers.TryRemove(identity, out provider))
			{
				provider.Dispose();
			}
			else
			{
				// invalid derived class state, the derived class is responsible
				// for populating the provider collection maintained by this
				// base class.
				Tracer.Write(TraceCategory.Framework,
							 TraceEventType.Warning,
							 "Derived class invoked {0}.RemoveProvider but no provider can be found for the identity {1}", identity);
			}	
		}

		/// <summary>
		/// Allows the derived class to remove all providers with the specified
		/// supplier identity.
		/// </summary>
		/// <param name="supplierIdentity">The publisher identity of the supplier.</param>
		protected void RemoveAllProviders(Identity supplierIdentity)
		{
			var removeList = providers.Values.Where(prov => prov.SupplierIdentity == supplierIdentity).ToArray();
			foreach(Provider provider in removeList)
			{
				Provider removed;
				providers.TryRemove(provider.Identity, out removed);
			}

			foreach( Provider removed in removeList)
			{
				removed.Dispose();
			}
		}

		protected IEnumerable<Provider> GetProviders(Identity routeIdentity)
		{
			return providers.Values.Where(provider => provider.Identity.RouteIdentity == routeIdentity).AsEnumerable();
		}
	}

	/// <summary>
	/// Manager responsible for registration and cleanup of post processing providers.
	/// </summary>
	public class PostProcessingManager : Manager
	{
		#region Member Fields

		/// <summary>
		/// Holds the ServiceModel manager for receiving new or modified
		/// service provider information.
		/// </summary>
		private readonly IServiceProviderInformationManager serviceProviderInformationManager;

		private readonly Microsoft.Practices.Unity.IUnityContainer container;

		#endregion

		public PostProcessingManager(IServiceProviderInformationManager serviceProviderInformationManager, IUnityContainer container)
			: base(container.Resolve<IContainerPublisherManager>(PublisherType.PostProcessing.ToString()))
		{
			this.serviceProviderInformationManager = serviceProviderInformationManager;
			this.container = container;
			serviceProviderInformationManager.ProviderInformationAttached += OnProviderInformationAttached;
			serviceProviderInformationManager.ProviderInformationDetached += OnProviderInformationDetached;
		}

		#region Disposable

		/// <summary>
		/// Invoked from the base <see cref="IDisposable.Dispose()"/>  method to release resources.
		/// </summary>
		/// <param name="disposing">Flag indicating to release managed resources.</param>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				// remove our event handlers
				serviceProviderInformationManager.ProviderInformationAttached -= OnProviderInformationAttached;
				serviceProviderInformationManager.ProviderInformationDetached -= OnProviderInformationDetached;
			}

			base.OnDispose(disposing);
		}

		#endregion

		/// <summary>
		/// Handles service provider attach events.  Providers are
		/// constructed and registered in this method.
		/// </summary>
		private void OnProviderInformationAttached(object sender, ServiceProviderInformationEventArgs e)
		{
			PostProcessingProvider provider = null;
			try
			{
				provider = new PostProcessingProvider(e.ServiceProviderInformation, container);
				this.AddProvider(provider);

				provider = null;
			}
			finally
			{
				if (provider != null)
				{
					provider.Dispose();
				}
			}
		}

		/// <summary>
		/// Handles service provider detached events.  Providers are
		/// disposed from this manager and all cached references are removed.
		/// </summary>
		private void OnProviderInformationDetached(object sender, ServiceProviderInformationEventArgs e)
		{
			this.RemoveProvider(new ProviderCompoundIdentity(e.ServiceProviderInformation.RouteIdentity, e.ServiceProviderInformation.InstanceIdentity));
		}
	}
}
