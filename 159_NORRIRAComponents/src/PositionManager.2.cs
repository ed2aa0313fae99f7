/*
 * Keeps one position provider per identity in a concurrent dictionary, creating each lazily
 * through the Unity container and raising ProviderAttached or ProviderDetached when an entry is
 * added or removed. Route open and close events add and remove per-route providers.
 * Service-provider attach and detach events update a counter and a shared live provider stored
 * under the empty identity. That live provider is created when the counter first reaches one and
 * removed when it returns to zero, and its preferred provider is picked from the attached service
 * providers. The constructor wires handlers only for managers registered in the container, and
 * disposal unwires them.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Position;
using ServiceProvider = NORRIRA.IdentityRepository.ServiceProvider;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

namespace NORRIRA.Components
{
    public class PositionManager : IDisposableImpl, IPositionManager
    {
        /// <summary>
        /// Starts as an empty lambda so the event can be invoked without a null check; subscribers
        /// are combined onto this delegate.
        /// </summary>
        private EventHandler<PositionProviderEventArgs> _providerAttached =
            (sender, args) => { };

        private EventHandler<PositionProviderEventArgs> _providerDetached =
            (sender, args) => { };

        private IServiceProviderManager _serviceProviderManager;

        private IRouteReaderManager _routeManager;

        private IUnityContainer _container;

        /// <summary>
        /// Counts attached service providers; it is reset to zero when all of them detach.
        /// </summary>
        private int _pinpointCounter;

        private readonly ConcurrentDictionary<Identity, PositionProvider> _providers =
            new ConcurrentDictionary<Identity, PositionProvider>();

        /// <summary>
        /// The empty identity is the dictionary key of the live provider used by the
        /// service-provider handlers and LivePositionProvider.
        /// </summary>
        private static readonly Identity ViewModelProvider = Identity.Empty;

        /// <summary>
        /// Creates a new <see cref="PositionManager"/> instance.
        /// </summary>
        public PositionManager(IUnityContainer container)
        {
            _container = container;

            // Each manager is optional; if it is not registered, its field stays null and its
            // events are never handled.
            if (container.IsRegistered<IRouteReaderManager>())
            {
                _routeManager = container.Resolve<IRouteReaderManager>();
                _routeManager.Opened += RouteOpened;
                _routeManager.Closing += RouteClosing;
            }

            if (container.IsRegistered<IServiceProviderManager>())
            {
                _serviceProviderManager = container.Resolve<IServiceProviderManager>();
                _serviceProviderManager.ProviderAttached += ServiceProviderAttached;
                _serviceProviderManager.ProviderDetached += ServiceProviderDetached;
                _serviceProviderManager.AllProvidersDetached += AllServiceProvidersDetached;
            }
        }

        /// <inheritdoc />
        protected override void OnDispose(bool disposing)
        {
            // Handlers are unsubscribed in reverse of subscription order; clearing _providers
            // raises no ProviderDetached events.
            if (disposing)
            {
                _providers.Clear();

                if (_serviceProviderManager != null)
                {
                    _serviceProviderManager.AllProvidersDetached -= AllServiceProvidersDetached;
                    _serviceProviderManager.ProviderDetached -= ServiceProviderDetached;
                    _serviceProviderManager.ProviderAttached -= ServiceProviderAttached;
                    _serviceProviderManager = null;
                }

                if (_routeManager != null)
                {
                    _routeManager.Opened -= RouteOpened;
                    _routeManager.Closing -= RouteClosing;
                    _routeManager = null;
                }

                _container = null;
            }
        }

        private void RouteClosing(object sender, RouteEventArgs e)
        {
            // Raises ProviderDetached only if a provider existed for the closing route.
            RemoveProvider(e.Identity);
        }

        private void RouteOpened(object sender, OpenEventArgs e)
        {
            // Creates the route's provider if absent; reopening an identity that is already
            // present reuses its provider and raises no event.
            UpdateProvider(e.Identity);
        }

        private void ServiceProviderAttached(object sender, ServiceProviderDescriptorEventArgs eventargs)
        {
            // Example: the first attach moves the counter from 0 to 1 and creates the live
            // provider, raising ProviderAttached; a second attach moves it to 2 and skips
            // creation.
            PinpointCounter++;

            if (_pinpointCounter == 1)
            {
                UpdateProvider(ViewModelProvider);
            }

            // Gets or creates the live provider, so it exists even if it was removed before this
            // point.
            var viewmodelProvider = GetPositionProvider(ViewModelProvider);

            // A persisted preference matching the attached provider's recurring identity wins and
            // overwrites any current preference with that provider's instance identity.
            if (!string.IsNullOrEmpty(viewmodelProvider.PersistentPreferredProvider) &&
                viewmodelProvider.PersistentPreferredProvider == eventargs.ServiceProviderDescriptor.RecurringIdentity)
            {
                viewmodelProvider.PreferredProvider = new ProviderCompoundIdentity(eventargs.ServiceProviderDescriptor.InstanceIdentity);
            }
            else if (viewmodelProvider.PreferredProvider == ProviderCompoundIdentity.Empty && CanUseForPinpoint(eventargs.ServiceProviderDescriptor))
            {
                // Reached only when no preference is set and the descriptor has an
                // incoming-message channel; providers whose model is Pinpoint are not chosen.
                if (eventargs.ServiceProviderDescriptor.ModelIdentity != ServiceProvider.Pinpoint)
                {
                    // Update primary provider with pinpoint preferences
                    viewmodelProvider.PreferredProvider = new ProviderCompoundIdentity(eventargs.ServiceProviderDescriptor.InstanceIdentity);
                }
            }
        }

        private void ServiceProviderDetached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            var provider = GetPositionProvider(ViewModelProvider);
            // If the detaching provider was preferred, fall back to the first eligible service
            // provider, or to Empty when there is none.
            if (provider.PreferredProvider == new ProviderCompoundIdentity(e.ServiceProviderDescriptor.InstanceIdentity))
            {
                var sp = GetFirstPinpointProvider();
                provider.PreferredProvider = sp != null
                                                ? new ProviderCompoundIdentity(sp.ProviderDescriptor.InstanceIdentity)
                                                : ProviderCompoundIdentity.Empty;
            }

            // The counter drops after the preference is reselected; at zero the live provider is
            // removed and ProviderDetached is raised.
            PinpointCounter--;

            if (PinpointCounter == 0)
            {
                RemoveProvider(ViewModelProvider);
            }
        }

        private void AllServiceProvidersDetached(object sender, ServiceProviderSupplierEventArgs eventargs)
        {
            // Resets the count regardless of its previous value and drops the live provider
            // without reselecting a preference.
            PinpointCounter = 0;
            RemoveProvider(ViewModelProvider);
        }

        /// <inheritdoc />
        public IPositionProvider GetPositionProvider(Identity identity)
        {
            // Never returns null: a missing provider is created and announced, so even a lookup
            // can raise ProviderAttached.
            return UpdateProvider(identity);
        }

        private PositionProvider UpdateProvider(Identity identity)
        {
            PositionProvider provider = null;
            var newProvider = false;

            // newProvider is set only when this call's factory runs, so looking up an existing
            // entry raises no event.
            var result = _providers.GetOrAdd(
                identity,
                id =>
                {
                    provider = _container.Resolve<PositionProvider>();
                    provider.Identity = identity;
                    newProvider = true;
                    return provider;
                });

            // The event is raised after GetOrAdd returns, so handlers run outside the dictionary
            // update.
            if (newProvider)
            {
                // We need to notify the world about this so that other layer
                // can wire components to the position
                _providerAttached(this, new PositionProviderEventArgs(identity));
            }

            return result;
        }

        private void RemoveProvider(Identity identity)
        {
            PositionProvider provider;
            // TryRemove succeeds for only one caller per stored entry, so each removal raises at
            // most one ProviderDetached.
            if (_providers.TryRemove(identity, out provider))
            {
                _providerDetached(this, new PositionProviderEventArgs(identity));
            }
        }

        /// <inheritdoc />
        public System.Collections.Generic.IEnumerable<IPositionProvider> PositionProviders
        {
            get
            {
                // Returns a list snapshot so callers can enumerate while providers are added or
                // removed.
                return _providers.Values.ToList();
            }
        }

        /// <inheritdoc />
        public IPositionProvider LivePositionProvider
        {
            // Creates the live provider on demand, even when no service provider is attached.
            get { return GetPositionProvider(ViewModelProvider); }
        }

        /// <inheritdoc />
        public event EventHandler<PositionProviderEventArgs> ProviderAttached
        {
            add
            {
                EventHandler<PositionProviderEventArgs> initialHandler;
                EventHandler<PositionProviderEventArgs> computedHandler;

                // Lock-free add: read the current delegate, build the combined one and store it
                // only if the field is unchanged, otherwise retry, so concurrent subscriptions are
                // not lost.
                do
                {
                    initialHandler = _providerAttached;
                    computedHandler = (EventHandler<PositionProviderEventArgs>)System.Delegate.Combine(initialHandler, value);
                }
                while (initialHandler != System.Threading.Interlocked.CompareExchange(ref _providerAttached, computedHandler, initialHandler));
            }

            remove
            {
                EventHandler<PositionProviderEventArgs> initialHandler;
                EventHandler<PositionProviderEventArgs> computedHandler;

                do
                {
                    initialHandler = _providerAttached;
                    // Removing a handler that was never added yields the same delegate; the
                    // initial empty lambda cannot be removed from outside, so the field never
                    // becomes null.
                    computedHandler = (EventHandler<PositionProviderEventArgs>)System.Delegate.Remove(initialHandler, value);
                }
                while (initialHandler != System.Threading.Interlocked.CompareExchange(ref _providerAttached, computedHandler, initialHandler));
            }
        }

        /// <inheritdoc />
        public event EventHandler<PositionProviderEventArgs> ProviderDetached
        {
            add
            {
                EventHandler<PositionProviderEventArgs> initialHandler;
                EventHandler<PositionProviderEventArgs> computedHandler;

                // Same compare-and-swap loop as ProviderAttached, applied to _providerDetached.
                do
                {
                    initialHandler = _providerDetached;
                    computedHandler = (EventHandler<PositionProviderEventArgs>)System.Delegate.Combine(initialHandler, value);
                }
                while (initialHandler != System.Threading.Interlocked.CompareExchange(ref _providerDetached, computedHandler, initialHandler));
            }

            remove
            {
                EventHandler<PositionProviderEventArgs> initialHandler;
                EventHandler<PositionProviderEventArgs> computedHandler;

                // Same lock-free removal as ProviderAttached, leaving the initial empty lambda in
                // place.
                do
                {
                    initialHandler = _providerDetached;
                    computedHandler = (EventHandler<PositionProviderEventArgs>)System.Delegate.Remove(initialHandler, value);
                }
                while (initialHandler != System.Threading.Interlocked.CompareExchange(ref _providerDetached, computedHandler, initialHandler));
            }
        }

        /// <summary>
        /// Plain read and write of _pinpointCounter; ServiceProviderAttached also reads the field
        /// directly after incrementing through this property.
        /// </summary>
        private int PinpointCounter
        {
            get { return _pinpointCounter; }
            set
            {
                _pinpointCounter = value;
            }
        }

        private IServiceProvider GetFirstPinpointProvider()
        {
            // Picks the first service provider, in the manager's order, that has an
            // incoming-message channel and whose model is not Pinpoint; returns null when none
            // qualifies.
            IServiceProvider serviceProvider =  _serviceProviderManager.ServiceProviders.Where(sp => CanUseForPinpoint(sp.ProviderDescriptor) && sp.ProviderDescriptor.ModelIdentity != ServiceProvider.Pinpoint).FirstOrDefault();
            return serviceProvider;
        }

        private static bool CanUseForPinpoint(ServiceProviderDescriptor descriptor)
        {
            // True when at least one channel descriptor is an incoming-message channel; an empty
            // channel list gives false.
            var c = descriptor.ChannelDescriptors.Where(kh => kh.ChannelCategory == ChannelCategory.IncomingMessage);
            return c.Count() > 0;
        }
    }
}
