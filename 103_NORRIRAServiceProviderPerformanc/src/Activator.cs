/*
 * Switches the performance-counter service provider on or off in response to channel state changes
 * of other providers. The constructor subscribes to attach and channel-state notifications.
 * OnAttached records the provider's identities. OnChannelStateChanged decides, under a lock,
 * whether to call ActivateDeactivate. ActivateDeactivate runs the provider's Start or Stop service
 * synchronously and raises a flag that suppresses further decisions until one of the provider's
 * own channels reports Active or ReadyToSend.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using Microsoft.Practices.ObjectBuilder2;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceModel;

using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

namespace NORRIRA.ServiceProvider.PerformanceCounter
{
    public class Activator : IDomainInstance
    {
        private readonly IServiceProviderManager serviceProviderManager;
        /// <summary>
        /// Holds the provider's own instance identity first, then its channel identities;
        /// ActivateDeactivate relies on that first entry to look the provider up.
        /// </summary>
        private readonly Collection<Identity> instanceIdentities = new Collection<Identity>();
        private readonly object syncRoot = new object();

        /// <summary>
        /// Captured on the first activation attempt; if the provider was already active then, this
        /// class never switches it.
        /// </summary>
        private bool? initialActiveState;
        /// <summary>
        /// True while a start or stop is pending; cleared by an Active or ReadyToSend state from
        /// one of the provider's own channels, or when the service call fails.
        /// </summary>
        private bool ongoingActivationDeactivation;

        public Activator(IServiceProviderManager serviceProviderManager, INotificationBroker broker)
        {
            this.serviceProviderManager = serviceProviderManager;
            // Only attach notifications whose descriptor model is the performance-counter provider
            // reach OnAttached, while channel changes of every provider reach
            // OnChannelStateChanged.
            broker.Subscribe<ServiceProviderNotification>(OnAttached, ThreadCallbackContext.Indirect, false,
                                                          sn => sn.Args.ServiceProviderDescriptor.ModelIdentity ==
                                                                NORRIRA.IdentityRepository.ServiceProvider.PerformanceCounter);
            broker.Subscribe<ChannelStateChangedNotification>(OnChannelStateChanged, ThreadCallbackContext.Indirect, false, null);
        }

        private void OnAttached(ServiceProviderNotification notification)
        {
            // Each attach replaces the recorded identities, so only the latest attached descriptor
            // is tracked.
            instanceIdentities.Clear();
            instanceIdentities.Add(notification.Args.ServiceProviderDescriptor.InstanceIdentity);

            notification.Args.ServiceProviderDescriptor.ChannelDescriptors.Select(d => d.InstanceIdentity).ForEach(
                d =>
                    {
                        instanceIdentities.Add(d);
                    });
        }

        private void ActivateDeactivate(bool activate)
        {
            // Before any attach there is nothing to look up, so the request is ignored without
            // tracing.
            if (instanceIdentities.Count == 0)
            {
                return;
            }

            IServiceProvider serviceProvider = serviceProviderManager.GetServiceProvider(instanceIdentities.First());
            if (serviceProvider == null)
            {
                Tracer.Write(TraceCategory.IO, TraceEventType.Error, Resources.PerformanceCounterActivation, activate);
                return;
            }

            if (!initialActiveState.HasValue)
            {
                initialActiveState = serviceProvider.Active;
            }

            // Skipped when the provider already has the requested state, or when it was active at
            // the first attempt; for example, an initial state of true means
            // ActivateDeactivate(false) never stops it.
            if (serviceProvider.Active == activate || (initialActiveState.HasValue && initialActiveState.Value))
            {
                return;
            }

            // Both directions call StartAsync; the chosen Start or Stop service determines the
            // effect, and Wait blocks the notification thread until it finishes.
            IService service = serviceProvider.GetService(activate ? ServiceIdentity.Start : ServiceIdentity.Stop).FirstOrDefault();
            if (service == null)
            {
                Tracer.Write(TraceCategory.IO, TraceEventType.Error, Resources.PerformanceCounterStartStopService);
                return;
            }

            try
            {
                ongoingActivationDeactivation = true;
                service.StartAsync(null, false).Wait();
            }
            catch (AggregateException)
            {
                // A failed call leaves nothing pending, so the flag is cleared to let later state
                // changes be handled again.
                ongoingActivationDeactivation = false;
            }
        }

        private void OnChannelStateChanged(ChannelStateChangedNotification state)
        {
            lock (syncRoot)
            {
                ChannelState newState = state.Args.NewActiveState;

                // State changes of the provider's own channels never trigger switching; they only
                // end a pending start or stop.
                if (instanceIdentities.Contains(state.Args.ChannelIdentity))
                {
                    if (newState == ChannelState.Active || newState == ChannelState.ReadyToSend)
                    {
                        ongoingActivationDeactivation = false;
                    }

                    return;
                }

                if (ongoingActivationDeactivation)
                {
                    return;
                }

                switch (newState)
                {
                    case ChannelState.Active:
                    case ChannelState.ReadyToSend:
                        Identity instanceIdentity = instanceIdentities.FirstOrDefault();

                        // Counts other active service providers, excluding this one by its
                        // instance identity.
                        int activeChannelCount = serviceProviderManager.ServiceProviders.Where(s => s.ProviderDescriptor.InstanceIdentity !=
                            instanceIdentity && s.Active).Count();

                        // Any other channel becoming Active activates; ReadyToSend deactivates
                        // only when the count of other active providers is 0.
                        if (newState == ChannelState.Active)
                        {
                            ActivateDeactivate(true);
                        }
                        else if (activeChannelCount == 0)
                        {
                            // Deactivate if there is no active channel.
                            ActivateDeactivate(false);
                        }

                        break;
                }
            }
        }
    }
}
