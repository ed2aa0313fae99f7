/*
 * Holds the shared state of a route (content, system information, map set, route and track
 * waypoint sets, attachments, action logger, backing store) and a thread-safe registry of service
 * providers keyed by instance identity. InternalClose shuts the providers, then the content, then
 * the store. It leaves Store null, so a repeated call does nothing. OnDispose disposes the logger,
 * content and system information, closes and clears the providers, and drops the references.
 */
namespace NORRIRA.Route
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Route;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Route.Storage;

	public abstract class BaseRoute : IDisposableImpl
	{
		/// <summary>
		/// Keyed by each provider's InstanceIdentity; a ConcurrentDictionary, so registration,
		/// removal and lookup can run from several threads.
		/// </summary>
		private readonly ConcurrentDictionary<Identity, BaseServiceProviderInformation> serviceProviders;

		private IDataContractSurrogate dp;
		private ICollection<Attachment> dq;
		private IRouteStore dr;
		private Content ds;
		private SystemInformation dt;
		private Maps.BaseMapSet du;
		private Position.WaypointSetBase dv;
		private Position.WaypointSetBase dw;
		private BaseActionLogger dx;

		protected BaseRoute(IDataContractSurrogate dataContractSurrogate)
		{
			this.serviceProviders = new ConcurrentDictionary<Identity, BaseServiceProviderInformation>();
			this.DataContractSurrogate = dataContractSurrogate;
			this.RouteAttachments = new List<Attachment>();
			// Route and track waypoint sets start empty, not null, so derived code can read them
			// before any waypoints are loaded.
			this.InternalWaypointRoute = new Position.WaypointSet(new List<Domain.Route.IWaypointGroup>());
			this.InternalWaypointTrack = new Position.WaypointSet(new List<Domain.Route.IWaypointGroup>());
		}

		protected IDataContractSurrogate DataContractSurrogate
		{
			get
			{
				return this.dp;
			}
			set
			{
				this.dp = value;
			}
		}

		/// <summary>
		/// When disposing is false, only the three references at the end are cleared; nothing is
		/// disposed or closed.
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				if (this.InternalActionLogger != null)
				{
					this.InternalActionLogger.Dispose();
				}

				if (this.InternalContent != null)
				{
					this.InternalContent.Dispose();
				}

				if (this.InternalSystemInformation != null)
				{
					this.InternalSystemInformation.Dispose();
				}

				foreach (var sp in this.InternalServiceProviders)
				{
					sp.Close();
				}

				// Clearing after closing every provider leaves the registry empty, so
				// InternalServiceProviders yields nothing afterwards.
				this.serviceProviders.Clear();
			}

			this.InternalActionLogger = null;
			this.InternalContent = null;
			this.InternalSystemInformation = null;
		}

		protected ICollection<Attachment> RouteAttachments
		{
			get
			{
				return this.dq;
			}
			private set
			{
				this.dq = value;
			}
		}

		protected NORRIRA.Route.Storage.IRouteStore Store
		{
			get
			{
				return this.dr;
			}
			set
			{
				this.dr = value;
			}
		}

		protected void AddInformation(BaseServiceProviderInformation serviceProviderInformation)
		{
			if (serviceProviderInformation == null)
			{
				throw new ArgumentNullException("serviceProviderInformation");
			}

			// Requires InternalContent to be set, because the provider is stamped with the
			// content's identity before it is registered.
			serviceProviderInformation.RouteIdentity = this.InternalContent.Identity;
			// TryAdd keeps the first entry for an identity. A second provider with the same
			// InstanceIdentity is not stored, though its RouteIdentity has already been
			// overwritten above.
			this.serviceProviders.TryAdd(serviceProviderInformation.InstanceIdentity, serviceProviderInformation);
		}

		protected void RemoveInformation(NORRIRA.IdentityRepository.Identity serviceProviderIdentity)
		{
			BaseServiceProviderInformation serviceProviderInformation;
			// Removing an identity that is not registered does nothing; a removed provider is
			// dropped without being closed.
			this.serviceProviders.TryRemove(serviceProviderIdentity, out serviceProviderInformation);
		}

		protected BaseServiceProviderInformation GetServiceProvider(NORRIRA.IdentityRepository.Identity serviceProviderIdentity)
		{
			BaseServiceProviderInformation serviceProviderInformation;
			// Returns null when no provider is registered under that identity.
			this.serviceProviders.TryGetValue(serviceProviderIdentity, out serviceProviderInformation);
			return serviceProviderInformation;
		}

		protected IEnumerable<BaseServiceProviderInformation> InternalServiceProviders
		{
			get
			{
				// ConcurrentDictionary.Values is a point-in-time copy of the registered providers.
				return this.serviceProviders.Values;
			}
		}

		protected Content InternalContent
		{
			get
			{
				return this.ds;
			}
			set
			{
				this.ds = value;
			}
		}

		protected SystemInformation InternalSystemInformation
		{
			get
			{
				return this.dt;
			}
			set
			{
				this.dt = value;
			}
		}

		protected NORRIRA.Route.Maps.BaseMapSet InternalMapSet
		{
			get
			{
				return this.du;
			}
			set
			{
				this.du = value;
			}
		}

		protected NORRIRA.Route.Position.WaypointSetBase InternalWaypointRoute
		{
			get
			{
				return this.dv;
			}
			set
			{
				this.dv = value;
			}
		}

		protected NORRIRA.Route.Position.WaypointSetBase InternalWaypointTrack
		{
			get
			{
				return this.dw;
			}
			set
			{
				this.dw = value;
			}
		}

		protected BaseActionLogger InternalActionLogger
		{
			get
			{
				return this.dx;
			}
			set
			{
				this.dx = value;
			}
		}

		protected void InternalClose()
		{
			if (this.Store == null)
			{
				return;
			}

			// A store in the Updated state is left as it is: no provider, content or store is
			// closed and Store stays set.
			if (this.Store.State == RouteStoreState.Updated)
			{
				return;
			}

			// Order matters: providers and content are closed while the store they belong to is
			// still open, and the store goes last.
			this.CloseInternalServiceProviders();

			this.CloseContent();

			this.CloseStore();
		}

		/// <summary>
		/// Same as InternalClose() but also records status, as its ToString() name, in the store's
		/// package properties before the content is closed.
		/// </summary>
		protected void InternalClose(RouteStatus status)
		{
			if (this.Store == null)
			{
				return;
			}
			else
			{
				if (this.Store.State == RouteStoreState.Updated)
				{
					return;
				}
			}

			this.CloseInternalServiceProviders();

			this.CloseContent(status);

			this.CloseStore();
		}

		private void CloseInternalServiceProviders()
		{
			foreach (var sp in this.InternalServiceProviders)
			{
				sp.Close();
			}
		}

		private void CloseContent(Domain.Route.RouteStatus status)
		{
			if (this.InternalContent != null)
			{
				// Written only while content is still open; with no content the status is not
				// recorded. It must precede CloseStore, which clears Store.
				this.Store.PackageProperties.ContentStatus = status.ToString();
				this.CloseContent();
			}
		}

		private void CloseContent()
		{
			if (this.InternalContent != null)
			{
				this.InternalContent.Close();
				// Clearing the reference makes a second close skip the content.
				this.InternalContent = null;
			}
		}

		private void CloseStore()
		{
			// The store is closed, then disposed if it also implements IDisposable. Setting Store
			// to null afterwards is what makes later InternalClose calls return at the null check.
			this.Store.Close();

			var d = this.Store as IDisposable;
			if (d != null)
			{
				d.Dispose();
			}

			this.Store = null;
		}
	}
}
