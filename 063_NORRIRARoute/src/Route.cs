/*
 * Reads a route from a store and exposes its parts through the route interfaces. The constructor
 * stores the Unity container and obtains the reader licence. Open then loads, in order, the
 * version-matched surrogate, the content, the system information, the service providers, the
 * optional map set and the waypoint route and track. Open finally publishes the waypoints to the
 * container's planned route and position services. Close raises Closed with the route's identity
 * and empties the planned route; disposing calls Close and releases the licences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.Notification;
using NORRIRA.Route.Storage;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Configuration;
using Event = NORRIRA.DataModel.Event;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Collaboration;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route
{
	/// <summary>
	/// Open must run before members that read Store, such as Uri and SignerCertificate, because
	/// only Open assigns it.
	/// </summary>
	[IdentityRepositoryLicense("{AB72A2F1-9777-440e-8FE8-12022AF31D6F}", "{CB539FFF-93AA-4c9b-A422-653CC9D57A3C}")]
	[System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
	public class Route : BaseRoute, IRoute2, Domain.Route.IRoute
	{
		/// <summary>
		/// Starts as an empty lambda so Close can invoke it without a null check; callers cannot
		/// remove this private lambda, so the field never becomes null.
		/// </summary>
		private EventHandler<Domain.Route.RouteEventArgs> routeClosedHandler = (s, e) => { };

		private IUnityContainer container;
		private System.ComponentModel.License readerLicense;
		private System.ComponentModel.License probeLicense;

		public event EventHandler<Domain.Route.RouteEventArgs> Closed
		{
			add
			{
				// Lock-free add: combine onto the delegate just read, and swap it in only if the
				// field still holds that delegate; otherwise retry with the value another thread
				// stored.
				var initialHandler = routeClosedHandler;
				EventHandler<Domain.Route.RouteEventArgs> comparandHandler;
				do
				{
					comparandHandler = initialHandler;
					EventHandler<Domain.Route.RouteEventArgs> newHandler = (EventHandler<Domain.Route.RouteEventArgs>)Delegate.Combine(comparandHandler, value);
					initialHandler = Interlocked.CompareExchange(ref routeClosedHandler, newHandler, comparandHandler);
				}
				while (initialHandler != comparandHandler);
			}
			remove
			{
				// Mirrors add; removing a handler that was never added yields the same delegate,
				// so the swap succeeds and nothing changes.
				var initialHandler = routeClosedHandler;
				EventHandler<Domain.Route.RouteEventArgs> comparandHandler;
				do
				{
					comparandHandler = initialHandler;
					EventHandler<Domain.Route.RouteEventArgs> newHandler = (EventHandler<Domain.Route.RouteEventArgs>)Delegate.Remove(comparandHandler, value);
					initialHandler = Interlocked.CompareExchange(ref routeClosedHandler, newHandler, comparandHandler);
				}
				while (initialHandler != comparandHandler);
			}
		}

		public IdentityRepository.Identity Identity
		{
			// Gives Identity.Empty while no content has been read or created.
			get { return InternalContent == null ? IdentityRepository.Identity.Empty : InternalContent.Identity; }
		}
		
		public Uri Uri
		{
			// Built anew on each call from the store's file name; Uri's constructor throws if that
			// name is not an absolute path.
			get { return new Uri(Store.FileName); }
		}

		private static readonly List<string> SSupportedExtensions = new List<string> { "" };
		public IEnumerable<string> SupportedExtensions
		{
			get { return SSupportedExtensions.AsEnumerable(); }
		}

		public IEnumerable<Domain.Route.Attachment> Attachments
		{
			get { return RouteAttachments; }
		}

		public bool Complete
		{
			get { return false; }
		}

		public Domain.Route.IContent Content
		{
			// Creates content lazily and caches it, so later Identity calls return its identity
			// instead of Empty.
			get { return InternalContent ?? (InternalContent = new Content(container)); }
		}

		public X509Certificate SignerCertificate
		{
			get { return Store.Signer; }
		}

		public X509Certificate CipheringCertificate
		{
			get { return null; }
		}

		public Domain.Route.IMapSet Maps
		{
			// The as-cast yields null when no map set was read, which IsAbsolutePositioned treats
			// as absolute.
			get { return InternalMapSet as Domain.Route.IMapSet; }
		}

		public Domain.Route.IWaypointSet WaypointRoute
		{
			get { return InternalWaypointRoute as Domain.Route.IWaypointSet; }
		}

		public Domain.Route.IWaypointSet WaypointTrack
		{
			get { return InternalWaypointTrack as Domain.Route.IWaypointSet; }
		}

		public void Close()
		{
			// The identity is captured before InternalClose so the event carries the identity the
			// route had while open, whatever closing leaves in the content.
			var identity = Identity;

			InternalClose();

			routeClosedHandler(this, new Domain.Route.RouteEventArgs(identity));
			ResetPlannedRoute();
		}

		public IEnumerable<Event> Events
		{
			get { return new List<Event>(); }
		}

		public IEnumerable<IIdentifiable> Elements
		{
			get
			{
				// Merges the elements of active providers only; being an iterator, the merge
				// reruns on every enumeration.
				var synchronizer = new ItemSynchronizer<IIdentifiable>();
				foreach (ServiceProviderInformation serviceProvider in MyServiceProviders)
				{
					if (serviceProvider.IsActive)
					{
						synchronizer.Add(serviceProvider.Elements);
					}
				}
				foreach (IIdentifiable element in synchronizer.Items)
				{
					yield return element;
				}
			}
		}

		public virtual void Open(Uri storage)
		{
			// The public overload always opens read-only; the virtual call lets a subclass's
			// override run.
			Open(storage, false);
		}

		public void Open(Domain.Route.OpenArguments arguments)
		{
			// Only PrimaryPath is used; other arguments are ignored.
			Open(arguments.PrimaryPath);
		}

        // Written (the first commit kept only the method's frame): the route store is opened through RouteHelper,
        // then the content, the system information, the service providers with their channels, the map set and the
        // planned route and track are read from it.
        protected virtual void Open(Uri storage, bool modifiable)
	    {
			Store = RouteHelper.OpenAndHandleExceptions(storage, modifiable);
			// Must precede every part read, since it replaces the surrogate used to deserialize
			// them.
			LookupVersion();
			InternalContent = CreateContent(Store, DataContractSurrogate);
			if (InternalContent == null)
			{
				// The exception carries the storage Uri so callers can report which route failed.
				throw new Domain.Route.RouteOpenException(Domain.Route.RouteOpenCause.Generic, Properties.Resources.RouteCorruptedExceptionMessage, null, storage);
			}
			InternalSystemInformation = NORRIRA.Route.SystemInformation.Create(Store, DataContractSurrogate);
			// Providers receive the time zone of the content's start time.
			var timeZone = InternalContent.Time.StartTime.TimeZoneInfo;
			foreach (var serviceProvider in ServiceProviderInformation.CreateProviders(container, Store, timeZone, InternalContent.Identity, DataContractSurrogate))
			{
				AddInformation(serviceProvider);
			}
			// The map set is read only when the store has a content type for its part; otherwise
			// InternalMapSet keeps its value.
			if (!string.IsNullOrEmpty(Store.GetContentType(PartDescriptors.MapSetPartDescriptor)))
			{
				InternalMapSet = NORRIRA.Route.Maps.MapSet.Create(Store, DataContractSurrogate);
			}
			// The ?? keeps the existing set when the part is absent, since ReadWaypoints returns
			// null then.
			InternalWaypointRoute = ReadWaypoints(PartDescriptors.GenericWaypointRoutePartDescriptor, PartDescriptors.SpecificWaypointRoutePartDescriptor, Position.WaypointType.Route) ?? InternalWaypointRoute;
			InternalWaypointTrack = ReadWaypoints(PartDescriptors.GenericWaypointTrackPartDescriptor, PartDescriptors.SpecificWaypointTrackPartDescriptor, Position.WaypointType.Track) ?? InternalWaypointTrack;
			// Both calls come last because they read the waypoint sets just assigned.
			UpdatePlannedRoute();
			DispatchTrack();
	    }

		private Position.WaypointSetBase ReadWaypoints(Storage.Parts.PartDescriptor generic, Func<string, Storage.Parts.PartDescriptor> specific, Position.WaypointType type)
		{
			// The generic descriptor only yields the content type; the specific function turns
			// that type into the descriptor of the part holding the data, and the stream is
			// disposed once the set is created.
			var contentType = Store.GetContentType(generic);
			if (string.IsNullOrEmpty(contentType))
			{
				return null;
			}
			using (var stream = Store.GetStream(specific(contentType)))
			{
				return Position.WaypointSet.Create(stream, contentType, type) as Position.WaypointSetBase;
			}
		}

		// ModifiableRoute overrides this form, which stood nowhere; a route opens from the storage alone (guess: the
		// option chooses nothing here).
		public virtual void Open(Uri storage, int option)
		{
			Open(storage);
		}

		public IEnumerable<Domain.Route.IServiceProviderInformation> ServiceProviders
		{
			// ToArray returns a snapshot, so later provider changes do not show through.
			get { return MyServiceProviders.Select(provider => (Domain.Route.IServiceProviderInformation)provider).ToArray(); }
		}

		public IEnumerable<ServiceInformation> Services
		{
			// Flattens services of all providers, active or not, ordered by UTC time; OrderBy is
			// stable, so equal times keep provider order.
			get { return MyServiceProviders.SelectMany(sp => sp.Services, (sp, services) => new { sp, services }).OrderBy(a => a.services.UtcTime.Time).Select(a => a.services); }
		}

		public IEnumerable<Domain.Route.IStatistic> Statistics
		{
			get { throw new NotSupportedException(); }
		}

		public Domain.Route.ISystemInformation SystemInformation
		{
			get { return InternalSystemInformation; }
		}

		public int ElementCount
		{
			get
			{
				// Counts active providers only; with none the sum is 0.
				return (from serviceProvider in MyServiceProviders where serviceProvider.IsActive select serviceProvider.ElementCount).Sum();
			}
		}

		public Route(IDataContractSurrogate dataContractSurrogate, IUnityContainer container)
			: base(dataContractSurrogate)
		{
			// Init stores the container that Content, UpdatePlannedRoute, ResetPlannedRoute and
			// DispatchTrack resolve from.
			PreInit();
			Init(container);
		}

		public static string ContainerName
		{
			get { return ""; }
		}

		public bool IsAbsolutePositioned()
		{
			if (Maps == null)
			{
				return true;
			}
			// True only when no map in any group is relative; for example, one relative map among
			// several groups gives false, and groups without maps give true.
			return !(from mg in Maps.MapGroups from map in mg.Maps where !map.IsAbsolutePositioned select map).Any();
		}

		protected virtual Content CreateContent(IRouteStore store, IDataContractSurrogate contract)
		{
			// A virtual hook so subclasses can supply their own content reader.
			return NORRIRA.Route.Content.Create(store, contract);
		}

		protected override void OnDispose(bool disposing)
		{
			// Close and licence disposal run only on explicit disposal; probeLicense is never
			// assigned in this class, hence its null check.
			if (disposing)
			{
				Close();
				if (probeLicense != null)
				{
					probeLicense.Dispose();
				}
				readerLicense.Dispose();
			}
			// Fields are cleared on both paths so the container and licences are not kept alive.
			probeLicense = null;
			readerLicense = null;
			container = null;
			base.OnDispose(disposing);
		}

		private void LookupVersion()
		{
			// Replaces the surrogate with one chosen for the store's version.
			DataContractSurrogate = DataContractSurrogateConverter.LookupVersion(Store.Version, DataContractSurrogate);
		}

		private void UpdatePlannedRoute()
		{
			Domain.Route.IPlannedRoute myPlannedRoute;
			// Publishes waypoints only when the first waypoint of the first group is in meters;
			// for example, a first waypoint in another unit returns early, leaving the planned
			// route untouched, and only the first group is ever published.
			if (InternalWaypointRoute.WaypointGroups.Any() && InternalWaypointRoute.WaypointGroups.First().Waypoints.Any() && InternalWaypointRoute.WaypointGroups.First().Waypoints.First().Position.DefaultUnit == Unit.Meter)
			{
				myPlannedRoute = container.Resolve<Domain.Route.IPlannedRoute>();
			}
			else
			{
				return;
			}
			myPlannedRoute.WaypointsFromRoute = InternalWaypointRoute.WaypointGroups.First().Waypoints;
		}

		private void ResetPlannedRoute()
		{
			var plannedRoute = container.Resolve<Domain.Route.IPlannedRoute>();
			// Clearing uses an empty sequence, not null, so readers of WaypointsFromRoute can
			// enumerate it.
			plannedRoute.WaypointsFromRoute = Enumerable.Empty<Domain.Route.IWaypoint>();
		}

		private IEnumerable<ServiceProviderInformation> MyServiceProviders
		{
			get
			{
				// A deferred query, re-evaluated on every use, so it always reflects
				// InternalServiceProviders' current contents.
				var serviceProvs = from provider in InternalServiceProviders where provider is ServiceProviderInformation select provider as ServiceProviderInformation;
				return serviceProvs;
			}
		}

		private void DispatchTrack()
		{
			if (WaypointTrack != null)
			{
				// The track is dispatched only when a position manager resolves; the position
				// provider for this route's identity is then initialised with it.
				var positionManager = ExtendsUnityContainer.ResolveSafe<Domain.Components.IPositionManager>(container);
				if (positionManager != null)
				{
					IPositionProvider trackProvider = positionManager.GetPositionProvider(this.Identity);
					trackProvider.InitializeTrack(WaypointTrack);
				}
			}
		}

		private void PreInit()
		{
		}

		// Written (the first commit kept only the method's frame): a route is read under the route reader's licence
		// (the class's IdentityRepositoryLicense), which the licence manager grants or refuses with a LicenseException.
		private void Init(IUnityContainer cont)
		{
			container = cont;
			// The licence is kept in readerLicense so OnDispose can release it.
			readerLicense = NORRIRA.Domain.License.LicenseManager.GetLicense(this);
		}

		private void PostInit()
		{
			if (tmpValue != 0)
				tmpValue = 0;
		}

		private int tmpValue = 0;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
		public void OpenStorage(Uri storage) {}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
		public void OpenWithArguments(Domain.Route.OpenArguments arguments) {}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
		protected void OpenModifiable(Uri storage, bool modifiable) {}

		internal string GetTags()
		{
			// Returns the store's package keywords, or string.Empty before a store is opened.
			string keyWords = string.Empty;
			if (Store != null)
			{
				keyWords = Store.PackageProperties.Keywords;
			}
			return keyWords;
		}


		internal static void OnScope(int scope)
		{
			// Passes the scope paired with the Route type to the shared collaborator.
			DomainCollaborator.Instance.SetScope(Tuple.Create(scope, typeof(Route)));
		}
	}
}
