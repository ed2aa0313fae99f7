/*
 * Turns live position changes and broker notifications about the probe, service providers, route
 * recordings and scripts into UpdatePayload calls on one callback passed to Start. Start resets
 * the payload, subscribes to the broker, sends the probe and provider announcements from a
 * background task, and hooks the live position provider. Stop undoes these steps and clears the
 * callback under a lock. Three dictionaries keep details from attach, create or load events so the
 * matching detach, stop or unregistration can be reported or ignored. Each notification is sent
 * alone, and the payload's list is emptied again once the callback returns.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Trace;
using NORRIRA.Domain;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceControl.Contract;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.Route;
using NORRIRA.RouteDiary.Core;
using NORRIRA.RouteDiary.Core.Contracts;
using NORRIRA.RouteDiary.Core.Notifications;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.Notification.ServiceControl;
using Position = NORRIRA.RouteDiary.Core.Contracts.Position;

namespace NORRIRA.RouteDiary.Server
{
	using Notification = NORRIRA.RouteDiary.Core.Contracts.Notification;

	public class RouteDiaryInformationAggregator
		: IInformationAggregator
	{
		/// <summary>
		/// Callback set by Start and set to null by Stop. SendNotification only calls it while both
		/// it and the payload are non-null.
		/// </summary>
		private Action<UpdatePayload> payloadInformationAction;

		private readonly IPositionManager positionManager;
		private readonly INotificationBroker notificationBroker;
		private readonly IUnityContainer container;
		private readonly ILiveLabelManager labelManager;

		/// <summary>
		/// Guards the callback and payload, so Stop cannot clear them while SendNotification is
		/// using them.
		/// </summary>
		private readonly object callbackLockObject = new object();

		/// <summary>
		/// One payload object is reused for every update. CurrentPosition is kept between calls,
		/// while Notifications is replaced on each send.
		/// </summary>
		private UpdatePayload updatePayload;

		/// <summary>
		/// Route identity mapped to the file path recorded at creation. The entry is removed when
		/// the route stops.
		/// </summary>
		private readonly Dictionary<Identity, string> filenames = new Dictionary<Identity, string>();
		/// <summary>
		/// Providers keyed by instance identity: added on attach, removed on detach, and looked up
		/// when a service stops.
		/// </summary>
		private readonly Dictionary<Identity, ServiceProviderDescriptor> serviceProviders = new Dictionary<Identity, ServiceProviderDescriptor>();
		/// <summary>
		/// Script instance mapped to the path taken from its load notification. The entry is
		/// removed on CompleteUnregistration.
		/// </summary>
		private readonly Dictionary<Identity, string> scripts = new Dictionary<Identity,string>();

        /// <summary>
        /// Kept so that Stop can unsubscribe each subscription and set it to null.
        /// </summary>
        private INotificationToken serviceProviderToken;
        private INotificationToken routeWriterCreateToken;
        private INotificationToken routeWriterStoppedToken;
        private INotificationToken scriptLoadToken;
        private INotificationToken scriptToken;
        private INotificationToken serviceStoppedToken;

		private static readonly GeographicalPosition InvalidPosition = GeographicalPosition.Invalid;

		/// <summary>
		/// Set by the background task in SendInitialNotifications and sent in ProbeDisconnected by
		/// Stop.
		/// </summary>
		private string probeName;

		public void Start(Action<UpdatePayload> action)
		{
			// A position of (double.MinValue, double.MinValue) means there is no fix. The payload
			// is created before the subscriptions, so their handlers find a non-null payload.
			updatePayload = new UpdatePayload(new Position(double.MinValue, double.MinValue), Enumerable.Empty<Notification>());
			payloadInformationAction = action;

			serviceProviderToken = notificationBroker.Subscribe<ServiceProviderNotification>(OnServiceProviderNotification);
            // The filter delivers only stops of the positioning or recording service.
            serviceStoppedToken = notificationBroker.Subscribe<ServiceStoppedNotification>(OnServiceStoppedNotification, ThreadCallbackContext.Find, false, n => n.Args.ServiceIdentity == ServiceIdentity.PositioningService || n.Args.ServiceIdentity == ServiceIdentity.RecordingService);
            // Only create notifications whose state is Creating are delivered.
            routeWriterCreateToken = notificationBroker.Subscribe<RouteWriterCreateNotification>(OnRouteWriterCreateNotification, ThreadCallbackContext.Find, false, n => n.State == RecordingState.Creating);
			routeWriterStoppedToken = notificationBroker.Subscribe<NORRIRA.Notification.Route.RouteWriterNotification>(OnRouteWriterStoppedNotification, ThreadCallbackContext.Find, false, n => n.State == RecordingState.Stopped);
            scriptLoadToken = notificationBroker.Subscribe<ScriptLoadNotification>(OnScriptLoadNotification);
            scriptToken = notificationBroker.Subscribe<ScriptNotification>(OnScriptNotification);
			// Runs on a task, so Start can return before ProbeConnected has been sent.
			SendInitialNotifications();

			positionManager.LivePositionProvider.PropertyChanged += OnLivePositionProviderPropertyChanged;
		}

		public void Stop(bool notifyClient = true)
		{
			// After one Stop both fields are null, so a repeated Stop does nothing.
			if (updatePayload != null || payloadInformationAction != null)
			{
				// Avoid future notifications
				positionManager.LivePositionProvider.PropertyChanged -= OnLivePositionProviderPropertyChanged;

                if (scriptToken != null)
                {
                    scriptToken.Unsubscribe();
                    scriptToken = null;
                }
                if (scriptLoadToken != null)
                {
                    scriptLoadToken.Unsubscribe();
                    scriptLoadToken = null;
                }
                if (routeWriterStoppedToken != null)
                {
                    routeWriterStoppedToken.Unsubscribe();
                    routeWriterStoppedToken = null;
                }
				if (routeWriterCreateToken != null)
				{
					routeWriterCreateToken.Unsubscribe();
					routeWriterCreateToken = null;
				}
                if (serviceProviderToken != null)
                {
                    serviceProviderToken.Unsubscribe();
                    serviceProviderToken = null;
                }
                if (serviceStoppedToken != null)
                {
                    serviceStoppedToken.Unsubscribe();
                    serviceStoppedToken = null;
                }

				// RouteDiaryService passes false when a client re-registers and when the callback
				// fails.
				if (notifyClient)
				{
					SendNotification(new ProbeDisconnected(probeName));
				}

				// Cleared last and under the lock, so a send already in progress finishes first
				// and later sends are only traced.
				lock (callbackLockObject)
				{
					payloadInformationAction = null;
					updatePayload = null;
				}
			}
		}

		public RouteDiaryInformationAggregator(IPositionManager positionManager, INotificationBroker notificationBroker, IUnityContainer container, ILiveLabelManager labelManager)
		{
			this.positionManager = positionManager;
			this.notificationBroker = notificationBroker;
			this.container = container;
			this.labelManager = labelManager;
		}

        private void OnServiceProviderNotification(ServiceProviderNotification notification)
        {
            var descriptor = notification.Args.ServiceProviderDescriptor;
            // Generic and Post providers are never reported, whether attached or detached.
            if (descriptor.ServiceProviderType == ServiceProviderType.Generic || descriptor.ServiceProviderType == ServiceProviderType.Post)
            {
                return;
            }

            switch (notification.Cause)
            {
                case ServiceProviderNotification.Action.Attached:
                    AddServiceProviderInformation(descriptor);
                    break;
                case ServiceProviderNotification.Action.Detached:
                    var handleForAttached = labelManager.GetLabel(new ProviderCompoundIdentity(Identity.Empty, descriptor.InstanceIdentity));
                    var nameForDetached = GetManufacturer(descriptor.ModelIdentity);

                    SendNotification(new ProviderDetached(nameForDetached, descriptor.Model, handleForAttached));

                    // Removed after sending, so later service-stopped notifications for this
                    // instance are ignored.
                    serviceProviders.Remove(descriptor.InstanceIdentity);
                    break;

            }
        }

        /// <summary>
        /// Also called by SendInitialNotifications, so the type filter is repeated here. The
        /// indexer replaces an existing entry for the same instance instead of throwing.
        /// </summary>
        private void AddServiceProviderInformation(ServiceProviderDescriptor descriptor)
        {
            if (descriptor.ServiceProviderType == ServiceProviderType.Generic || descriptor.ServiceProviderType == ServiceProviderType.Post)
            {
                return;
            }
            
            serviceProviders[descriptor.InstanceIdentity] = descriptor;
            var handleForAttached = labelManager.GetLabel(new ProviderCompoundIdentity(Identity.Empty, descriptor.InstanceIdentity));

            var nameForAttached = GetManufacturer(descriptor.ModelIdentity);
            SendNotification(new ProviderAttached(nameForAttached, descriptor.Model, handleForAttached));
        }

		private void OnServiceStoppedNotification(ServiceStoppedNotification obj)
		{
            ServiceProviderDescriptor provider;
            // Only providers recorded at attach time are reported.
            if (!serviceProviders.TryGetValue(obj.Args.ProviderInstanceIdentity, out provider))
            {
                return;
            }

            var handleForAttached = labelManager.GetLabel(new ProviderCompoundIdentity(Identity.Empty, provider.InstanceIdentity));

            var nameForAttached = GetManufacturer(provider.ModelIdentity);

			// The subscription filter leaves only the positioning and recording services. A
			// positioning stop sends ProviderActivated, and a recording stop sends
			// ProviderDeactivated.
			if (obj.Args.ServiceIdentity == ServiceIdentity.PositioningService)
			{
                SendNotification(new ProviderActivated(nameForAttached, provider.Model, handleForAttached));
            }
            else
            {
                SendNotification(new ProviderDeactivated(nameForAttached, provider.Model, handleForAttached));
            }
		}

        private void OnRouteWriterCreateNotification(RouteWriterCreateNotification notification)
        {
            var path = notification.Path.OriginalString;
            Identity identity = notification.RouteIdentity;

			// Dictionary.Add throws if the same route identity is created twice before it stops.
			filenames.Add(identity, path);

            SendNotification(new RouteStarted(identity, path));
        }

        private void OnRouteWriterStoppedNotification(NORRIRA.Notification.Route.RouteWriterNotification notification)
		{
			var identity = notification.RouteIdentity;

			string path;
			// A stop for a route not seen at creation sends nothing.
			bool success = filenames.TryGetValue(identity, out path);
			if(!success) return;

			filenames.Remove(identity);
			SendNotification(new RouteStopped(identity, path));
		}

		private void OnScriptLoadNotification(ScriptLoadNotification notification)
		{
			// Add throws if the same script instance identity is loaded twice before
			// unregistration.
			scripts.Add(notification.ScriptInstanceIdentity, notification.Path);
		}

		private void OnScriptNotification(ScriptNotification notification)
		{
			string scriptPath;
			var success = scripts.TryGetValue(notification.ScriptInstanceIdentity, out scriptPath);
			if(!success) return;

			// Failed, Ok and Abort all send ScriptStopped. CompleteUnregistration forgets the path
			// without sending anything, and other causes are ignored.
			switch (notification.Cause)
			{
                case Cause.Failed:
                case Cause.Ok:
                case Cause.Abort:
                    SendNotification(new ScriptStopped(scriptPath));
                    break;
                case Cause.Started:
                    SendNotification(new ScriptStarted(scriptPath));
                    break;
				case Cause.CompleteUnregistration:
					scripts.Remove(notification.ScriptInstanceIdentity);
					break;
			}
		}

		private void OnLivePositionProviderPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			// Only changes to LastValidPosition update the payload.
			if (args.PropertyName != "LastValidPosition") return;

			Position newPosition;
			// Both a null position and GeographicalPosition.Invalid count as no fix.
			if (positionManager.LivePositionProvider.LastValidPosition != null && positionManager.LivePositionProvider.LastValidPosition != InvalidPosition)
			{
				var lastValidPosition = positionManager.LivePositionProvider.LastValidPosition;
				newPosition = new Position(lastValidPosition.Latitude.DecimalDegreeWithDirection, lastValidPosition.Longitude.DecimalDegreeWithDirection);
			}
			else
			{
				// No valid position (no fix)
				newPosition = new Position(double.MinValue, double.MinValue);
			}
			// The position stays in the shared payload, so later notification sends also carry it.
			updatePayload.CurrentPosition = newPosition;
			payloadInformationAction(updatePayload);
		}

		private void SendNotification(Notification notification)
		{
			lock (callbackLockObject)
			{
				if (updatePayload != null && payloadInformationAction != null)
				{
					// Each send replaces the list with exactly one converted notification.
					updatePayload.Notifications = new List<Notification> { notification.AsNotification() };
					payloadInformationAction(updatePayload);

					// Monitor locks are reentrant, so a callback that calls Stop on this thread
					// can set the payload to null here.
					if (updatePayload != null)
					{
						updatePayload.Notifications = Enumerable.Empty<Notification>();
					}
				}
				else
				{
					// After Stop, notifications are only traced as warnings.
					Tracer.Write(TraceCategory.Information | TraceCategory.SourceDomainInstance, TraceEventType.Warning, "Attempt to send notification with {0} action despite routediary being removed", notification);
				}
			}
		}

		private void SendInitialNotifications()
		{
            // Resolving the probe and provider manager runs off the caller's thread. Its sends go
            // through the same lock.
            Task.Factory.StartNew(() =>
			{
				var probeIdentity = container.Resolve<IProbeDescriptor>();
				probeName = probeIdentity.Name;
				SendNotification(new ProbeConnected(probeName));

				var serviceProviderManager = container.Resolve<IServiceProviderManager>();
				// Announces providers that were attached before the ServiceProviderNotification
				// subscription existed.
				foreach (var serviceProvider in serviceProviderManager.ServiceProviders)
				{
				    AddServiceProviderInformation(serviceProvider.ProviderDescriptor);
				}
			});

		}

        private static string GetManufacturer(Identity modelIdentity)
        {
            IdentityDescriptor descriptor;
            bool succeeded = Repository.Instance.TryGetValue(modelIdentity, out descriptor);
            // An unknown model gives "". A generic unique descriptor gives the family name, and
            // any other gives the manufacturer.
            return succeeded ? (descriptor.Unique.IsGeneric ? descriptor.Family.Name : descriptor.Unique.Manufacturer) : "";
        }
    }
}
