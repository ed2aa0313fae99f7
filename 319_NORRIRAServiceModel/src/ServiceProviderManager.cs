/*
 * Keeps the set of live service providers, built from two sources: providers registered directly
 * in a Unity container, and providers that suppliers report as attached, where each supplier comes
 * from a supplier factory resolved from the container. Activate resolves both sources, subscribes
 * to every supplier's events and activates it. Supplier events then add or remove providers and
 * record descriptors that failed for licensing reasons. They are re-raised as this class's own
 * events and, for provider changes, published through the notification broker. The provider
 * dictionary and no-license list are guarded by one lock object, while the per-supplier operations
 * read the supplier dictionary without it; Deactivate undoes activation and Dispose deactivates,
 * then disposes the factories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

#region NORRIRA Refs

using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.Core.Synchronization;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Instrumentation;

using NORRIRA.Domain.Components;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Notification.ServiceModel;

#endregion Refs

using Microsoft.Practices.Unity;

using NORRIRA.ServiceModel.Properties;

using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;
using NotificationAction = NORRIRA.Notification.ServiceModel.ServiceProviderNotification.Action;

#region NORRIRA.ServiceModel Refs


#endregion NORRIRA.ServiceModel Refs

namespace NORRIRA.ServiceModel
{
    [Serializable]
    public class ServiceProviderManager : IServiceProviderManager, IDisposable
    {
        /// <summary>
        /// A manager of the providers registered in <paramref name="container"/> and of those its suppliers detect, each
        /// initialised with the label, message identification and data reduction managers of the container, where it
        /// has them.
        /// </summary>
        public ServiceProviderManager(IUnityContainer container, INotificationBroker notificationBroker)
        {
            this.container = container;
            this.notificationBroker = notificationBroker;
            serviceProviderLabelManager = container.ResolveSafe<ILiveLabelManager>();
            messageIdentificationManager = container.ResolveSafe<IMessageIdentificationManager>();
            dataReductionManager = container.ResolveSafe<IDataReductionManager>();
            // The default resolvers read from the container; the internal resolver properties can
            // replace them, which only has an effect if done before Activate reads them.
            serviceProvidersResolver = ResolveServiceProviders;
            serviceProviderSupplierFactoriesResolver = ResolveServiceProviderSupplierFactories;
        }

        #region IServiceProviderManager Members

        public void Dispose()
        {
            // Dispose(true) deactivates the manager and disposes the supplier factories;
            // suppressing finalization follows the standard dispose pattern.
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        public bool Activate()
        {
            // When already active nothing is resolved or created again, but the Activated event
            // below is still raised and true is returned.
            if (!IsActive)
            {
                // Directly registered providers are initialised and stored through
                // AddServiceProvider, so each one raises ProviderAttached and a notification just
                // as a supplier-detected provider does; a duplicate instance identity makes the
                // dictionary add throw out of Activate.
                foreach (var provider in ServiceProvidersResolver())
                {
                    AddServiceProvider(provider);
                }

                // Factories are resolved only while the list is empty; Deactivate leaves the list
                // intact, so a later Activate reuses the same factories and only Dispose clears
                // them.
                if (supplierFactories.Count == 0)
                {
                    foreach (var supplierFactory in ServiceProviderSupplierFactoriesResolver())
                    {
                        AddServiceProviderSupplierFactory(supplierFactory);
                    }
                }

                // Each activation asks every factory for a new supplier, so suppliers from an
                // earlier activation are never reused.
                foreach (var supplierFactory in supplierFactories)
                {
                    var supplier = supplierFactory.CreateSupplier();

                    // The supplier is registered and its events subscribed before it is activated,
                    // so events it raises while activating already reach this manager.
                    AddServiceProviderSupplier(supplier);

                    supplier.Activate();
                }

                IsActive = true;
            }

            Activated(this, new EventArgs());

            return IsActive;
        }

        public void Deactivate()
        {
            // The whole teardown runs under the lock, which a single thread can re-enter, so the
            // nested GetServiceProvider, DeactivateProvider and RemoveServiceProvider calls that
            // also lock do not block; Deactivated and ProviderDetached handlers also run while it
            // is held.
            lock (syncRoot)
            {
                // The keys are copied first because RemoveServiceProvider removes entries from the
                // providers dictionary, which cannot be changed while it is being enumerated.
                var identities = new List<Identity>(providers.Keys);

                // Disable providers first...

                foreach (var identity in identities)
                {
                    DeactivateProvider(identity);
                }

                // Remove services providers...

                foreach (var identity in identities)
                {
                    // Removal passes notify as true, so every provider removed here raises
                    // ProviderDetached and publishes a notification before being disposed.
                    RemoveServiceProvider(GetServiceProvider(identity), true);
                }

                // Remove the service provider suppliers...

                identities = new List<Identity>(suppliers.Keys);

                foreach (var identity in identities)
                {
                    RemoveServiceProviderSupplier(identity);
                }

                // These clears also drop anything added by supplier events raised while the
                // suppliers were deactivated above.
                suppliers.Clear();
                providers.Clear();

                noLicenseProviders.Clear();

                IsActive = false;

                Deactivated(this, new EventArgs());
            }
        }

        public bool IsActive { get; private set; }

        public IEnumerable<IServiceProvider> ServiceProviders
        {
            get
            {
                lock (syncRoot)
                {
                    // A copied array is returned so callers can enumerate it after the lock is
                    // released while attach and detach events keep changing the dictionary.
                    return providers.Values.ToArray();
                }
            }
        }

        public IEnumerable<ServiceProviderDescriptor> NoLicenseProviders
        {
            get
            {
                lock (syncRoot)
                {
                    // Returns a copy for the same reason as ServiceProviders.
                    return noLicenseProviders.ToArray();
                }
            }
        }

        public IServiceProvider GetServiceProvider(Identity providerInstanceIdentity)
        {
            lock (syncRoot)
            {
                IServiceProvider provider;

                var identity = providerInstanceIdentity;
                // An unknown identity returns null and only writes an error trace; callers such as
                // RemoveServiceProvider and DeactivateProvider handle the null.
                if (!providers.TryGetValue(identity, out provider))
                {
                    Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Error, Properties.Resources.GetServiceProviderNotFoundErrorMessage);
                }

                return provider;
            }
        }

        public IServiceProvider GetServiceProvider(Label label)
        {
            lock (syncRoot)
            {
                // Returns the first provider whose label compares equal, in dictionary enumeration
                // order, or null when none matches.
                return providers.Values.Where(provider => provider.Label == label).FirstOrDefault();
            }
        }

        public IEnumerable<IServiceProvider> GetServiceProviderForService(ServiceIdentity service)
        {
            lock (syncRoot)
            {
                // ToList materialises the filter before the lock is released; without it the Where
                // would run later, outside the lock, when the caller enumerates.
                return ServiceProviders.Where(provider => provider.HasService(service)).ToList();
            }
        }

        /// <summary>
        /// Refresh, Detect, ResumeDetection, GetDisabledPorts and the port operations each have an
        /// all-suppliers overload that loops over the supplier dictionary and calls the
        /// per-supplier overload with each supplier's identity.
        /// </summary>
        public void Refresh()
        {
            foreach (var supplier in suppliers.Values)
            {
                Refresh(supplier.SupplierIdentity);
            }
        }

        public void Refresh(Identity serviceProviderSupplierIdentity)
        {
            GetServiceProviderSupplier(serviceProviderSupplierIdentity).Refresh();
        }

        public void Detect()
        {
            foreach (var supplier in suppliers.Values)
            {
                Detect(supplier.SupplierIdentity);
            }
        }

        public void Detect(Identity serviceProviderSupplierIdentity)
        {
            GetServiceProviderSupplier(serviceProviderSupplierIdentity).Detect();
        }

        public void ResumeDetection()
        {
            foreach (var supplier in suppliers.Values)
            {
                ResumeDetection(supplier.SupplierIdentity);
            }
        }

        public void ResumeDetection(Identity serviceProviderSupplierIdentity)
        {
            GetServiceProviderSupplier(serviceProviderSupplierIdentity).ResumeDetection();
        }

        public string GetDisabledPorts()
        {
            // The per-supplier strings are appended with no separator, so suppliers reporting "A"
            // and "B" give "AB"; with no suppliers the result is an empty string.
            var buf = new StringBuilder();
            foreach (var supplier in suppliers.Values)
            {
                buf.Append(GetDisabledPorts(supplier.SupplierIdentity));
            }

            return buf.ToString();
        }

        public string GetDisabledPorts(Identity serviceProviderSupplierIdentity)
        {
            return GetServiceProviderSupplier(serviceProviderSupplierIdentity).DisabledPorts;
        }

        public void DisablePort(PortName portName)
        {
            foreach (var supplier in suppliers.Values)
            {
                DisablePort(portName, supplier.SupplierIdentity);
            }
        }

        public void DisablePort(PortName portName, Identity serviceProviderSupplierIdentity)
        {
            var supplier = GetServiceProviderSupplier(serviceProviderSupplierIdentity);
            // An identity that names no registered supplier is ignored here and in EnablePort.
            if (supplier != null)
            {
                supplier.DisablePort(portName);
            }
        }

        public void EnablePort(PortName portName)
        {
            foreach (var supplier in suppliers.Values)
            {
                EnablePort(portName, supplier.SupplierIdentity);
            }
        }

        public void EnablePort(PortName portName, Identity serviceProviderSupplierIdentity)
        {
            var supplier = GetServiceProviderSupplier(serviceProviderSupplierIdentity);
            if (supplier != null)
            {
                supplier.EnablePort(portName);
            }
        }

        #endregion IServiceProviderManager Members

        #region Events

        /// <summary>
        /// Every event starts with an empty handler so it can be raised without a null check, even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler<ServiceProviderDescriptorEventArgs> ProviderAttached = delegate { };

        public event EventHandler<InvalidServiceProviderDescriptorEventArgs> InvalidProviderAttached = delegate { };

        public event EventHandler<ServiceProviderDescriptorEventArgs> ProviderNoLicense = delegate { };

        public event EventHandler<ServiceProviderDescriptorEventArgs> ProviderDetached = delegate { };

        /// <summary>
        /// Activated is raised on every Activate call, including calls made while the manager is
        /// already active.
        /// </summary>
        public event EventHandler<EventArgs> Activated = delegate { };

        public event EventHandler<EventArgs> Deactivated = delegate { };

        /// <summary>
        /// The supplier and port events below are raised by forwarding handlers that pass the
        /// supplier's own sender and arguments through unchanged.
        /// </summary>
        public event EventHandler<ServiceProviderSupplierEventArgs> ServiceProviderSupplierActivated = delegate { };

        public event EventHandler<ServiceProviderSupplierEventArgs> ServiceProviderSupplierDeactivated = delegate { };

        public event EventHandler<ServiceProviderSupplierEventArgs> ActivationFailed = delegate { };

        public event EventHandler<ServiceProviderSupplierEventArgs> Heartbeat = delegate { };

        public event EventHandler<ServiceProviderSupplierEventArgs> DetectionPending = delegate { };

        public event EventHandler<ServiceProviderSupplierDetectingEventArgs> Detecting = delegate { };

        public event EventHandler<ServiceProviderSupplierEventArgs> AllProvidersDetached = delegate { };

        public event EventHandler<ServiceProviderPortEventArgs> PortAttached = delegate { };

        public event EventHandler<ServiceProviderPortEventArgs> PortDetached = delegate { };

        public event EventHandler<ServiceProviderSupplierEventArgs> AllPortsDetached = delegate { };

        #endregion Events

        #region ProtectedMethods

        protected virtual void Dispose(bool disposing)
        {
            // Deactivate runs before the factories are disposed, so the suppliers they created are
            // deactivated and removed while the factories still exist.
            if (!Disposed)
            {
                if (disposing)
                {
                    Deactivate();

                    foreach (var supplierFactory in supplierFactories)
                    {
                        ((IDisposableImpl)supplierFactory).Dispose();
                    }

                    supplierFactories.Clear();
                }
            }
        }

        #endregion ProtectedMethods

        #region Protected Properties

        protected bool Disposed { get; set; }

        internal Func<IEnumerable<IServiceProvider>> ServiceProvidersResolver
        {
            get { return this.serviceProvidersResolver; }
            set
            {
                // A null assignment is ignored, so the resolver used by Activate is never null.
                if (value != null)
                    serviceProvidersResolver = value;
            }
        }

        internal Func<IEnumerable<ServiceProviderSupplierFactory>> ServiceProviderSupplierFactoriesResolver
        {
            get { return this.serviceProviderSupplierFactoriesResolver; }
            set
            {
                if (value != null)
                    serviceProviderSupplierFactoriesResolver = value;
            }
        }

        #endregion Protected Properties

        #region Private Methods

        /// <summary>
        /// Subscribes the manager to every supplier event and then stores the supplier by its
        /// identity; a duplicate identity makes the dictionary add throw after the handlers have
        /// already been attached.
        /// </summary>
        private void AddServiceProviderSupplier(IServiceProviderSupplier supplier)
        {
            supplier.Activated += OnSupplierActivated;
            supplier.Deactivated += OnSupplierDeactivated;
            supplier.ActivationFailed += OnSupplierActivationFailed;

            supplier.ProviderAttached += OnProviderAttached;
            supplier.ProviderDetached += OnProviderDetached;

            supplier.PortAttached += OnSupplierPortAttached;
            supplier.PortDetached += OnSupplierPortDetached;

            supplier.Heartbeat += OnSupplierHeartbeat;
            supplier.DetectionPending += OnSupplierDetectionPending;

            supplier.Detecting += OnSupplierDetecting;
            supplier.AllProvidersDetached += OnSupplierAllProvidersDetached;
            supplier.AllPortsDetached += OnSupplierAllPortsDetached;

            suppliers.Add(supplier.SupplierIdentity, supplier);
        }

        private void AddServiceProviderSupplierFactory(ServiceProviderSupplierFactory supplierFactory)
        {
            supplierFactories.Add(supplierFactory);
        }

        private void RemoveServiceProviderSupplier(Identity identity)
        {
            IServiceProviderSupplier supplier = null;

            supplier = GetServiceProviderSupplier(identity);

            // The entry is removed before the supplier is deactivated, while its handlers stay
            // attached until after Deactivate, so events raised during deactivation still reach
            // this manager.
            suppliers.Remove(identity);

            supplier.Deactivate();
            supplier.Activated -= OnSupplierActivated;
            supplier.Deactivated -= OnSupplierDeactivated;

            supplier.ActivationFailed -= OnSupplierActivationFailed;

            supplier.ProviderAttached -= OnProviderAttached;
            supplier.ProviderDetached -= OnProviderDetached;

            supplier.PortAttached -= OnSupplierPortAttached;
            supplier.PortDetached -= OnSupplierPortDetached;

            supplier.Heartbeat -= OnSupplierHeartbeat;
            supplier.DetectionPending -= OnSupplierDetectionPending;

            supplier.Detecting -= OnSupplierDetecting;
            supplier.AllProvidersDetached -= OnSupplierAllProvidersDetached;
            supplier.AllPortsDetached -= OnSupplierAllPortsDetached;

            // The supplier is disposed only if it implements IDisposable, and only after all
            // handlers have been detached.
            var disposableSupplier = supplier as IDisposable;
            if (disposableSupplier != null)
                disposableSupplier.Dispose();
        }

        private IServiceProviderSupplier GetServiceProviderSupplier(Identity identity)
        {
            IServiceProviderSupplier supplier;
            if (!suppliers.TryGetValue(identity, out supplier))
            {
                supplier = null;
            }

            return supplier;
        }

        #endregion Private Methods

        #region Event Handlers

        #region PublicEventHandlers

        private void OnProviderAttached(ServiceProviderDescriptor serviceProviderDescriptor)
        {
            // Uses the descriptor's server instance identity as the event's identity;
            // RemoveAllProviders matches providers to a supplier through that same value.
            ProviderAttached(this, new ServiceProviderDescriptorEventArgs(serviceProviderDescriptor.ServerInstanceIdentity, serviceProviderDescriptor));

            // Each attach is reported twice: once through the ProviderAttached event and once as a
            // broker notification carrying a separate event-argument object.
            notificationBroker.Publish<ServiceProviderNotification>(
                new ServiceProviderNotification(NotificationAction.ProviderAttached, new ServiceProviderDescriptorEventArgs(serviceProviderDescriptor.ServerInstanceIdentity, serviceProviderDescriptor)));
        }

        private bool OnInvalidServiceProvider(IServiceProvider provider)
        {
            Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Verbose, Properties.Resources.InvalidServiceProviderErrorMessage);

            // The same argument object goes to the InvalidProviderAttached handlers and to the
            // broker notification, so whichever of them sets Create decides the returned value.
            var arg = new InvalidServiceProviderDescriptorEventArgs(provider.ProviderDescriptor.ServerInstanceIdentity, provider.ProviderDescriptor);

            InvalidProviderAttached(this, arg);

            notificationBroker.Publish<NORRIRA.Notification.ServiceModel.InvalidServiceProviderNotification>(
                new NORRIRA.Notification.ServiceModel.InvalidServiceProviderNotification(arg));

            // OnProviderAttached adds the invalid provider only when this returns true.
            return arg.Create;
        }

        private void OnProviderDetached(ServiceProviderDescriptor serviceProviderDescriptor)
        {
            ProviderDetached(this, new ServiceProviderDescriptorEventArgs(serviceProviderDescriptor.ServerInstanceIdentity, serviceProviderDescriptor));

            notificationBroker.Publish<ServiceProviderNotification>(
                new ServiceProviderNotification(NotificationAction.ProviderDetached, new ServiceProviderDescriptorEventArgs(serviceProviderDescriptor.ServerInstanceIdentity, serviceProviderDescriptor)));
        }

        #endregion PublicEventHandlers

        #region SupplierEventHandlers

        /// <summary>
        /// Handles a supplier's attach event: asks the supplier for a provider object matching the
        /// descriptor, then adds it, adds it only if the invalid-provider handlers allow it, or
        /// records the descriptor as unlicensed.
        /// </summary>
        private void OnProviderAttached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Verbose, Properties.Resources.ServiceProviderAttemptErrorMessage, e.ServiceProviderDescriptor.Manufacturer, e.ServiceProviderDescriptor.Model);

            // The sender is expected to be the supplier that raised the event, since the handler
            // is only subscribed in AddServiceProviderSupplier.
            var supplier = sender as IServiceProviderSupplier;

            IServiceProvider provider = null;
            try
            {
                provider = supplier.GetServiceProvider(e.ServiceProviderDescriptor);
                if (provider != null)
                {
                    var create = true;
                    // A valid provider is added directly; for an invalid one the decision is
                    // passed to the InvalidProviderAttached handlers and notification subscribers.
                    if (!provider.ProviderDescriptor.Valid.IsValid)
                    {
                        create = OnInvalidServiceProvider(provider);
                    }

                    if (create)
                    {
                        Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Verbose, Properties.Resources.ValidServiceProviderAttachedErrorMessage, e.ServiceProviderDescriptor.Manufacturer, e.ServiceProviderDescriptor.Model, provider.Label.Content);

                        AddServiceProvider(provider);
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Verbose, Properties.Resources.ServiceProviderMissingErrorMessage, e.ServiceProviderDescriptor.Manufacturer, e.ServiceProviderDescriptor.Model);
                    // A supplier that returns no provider for a descriptor is treated like a
                    // licensing failure, so the descriptor is listed as unlicensed.
                    AddNoLicenseServiceProvider(e);
                }
            }
            catch (System.Reflection.TargetInvocationException tie)
            {
                Tracer.Write(TraceCategory.ServiceModel,
                    TraceEventType.Verbose,
                    Properties.Resources.ServiceProviderInvocationErrorMessage,
                    e.ServiceProviderDescriptor.Manufacturer,
                    e.ServiceProviderDescriptor.Model);

                // A provider created through reflection wraps its own exceptions, so the whole
                // inner-exception chain is searched for a LicenseException; if none is found the
                // failure is only traced and nothing is recorded.
                for (var innerException = tie.InnerException; innerException != null; innerException = innerException.InnerException)
                {
                    if (innerException is System.ComponentModel.LicenseException)
                    {
                        AddNoLicenseServiceProvider(e);
                        break;
                    }
                }
            }
            catch (System.ComponentModel.LicenseException)
            {
                Tracer.Write(TraceCategory.ServiceModel,
                    TraceEventType.Verbose,
                    Properties.Resources.ServiceProviderLicenseErrorMessage,
                    e.ServiceProviderDescriptor.Manufacturer,
                    e.ServiceProviderDescriptor.Model);

                AddNoLicenseServiceProvider(e);
            }
            catch (Exception ex)
            {
                // This catch also receives exceptions thrown by AddServiceProvider, such as a
                // duplicate instance identity or a failing attach handler, in which case provider
                // is already set.
                if (provider != null)
                {
                    Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Error, Properties.Resources.ServiceProviderExceptionErrorMessage, provider.ProviderDescriptor.Manufacturer, provider.ProviderDescriptor.Model, ex.ToString());
                }
                else
                {
                    Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Error, Properties.Resources.ServiceProviderExceptionErrorMessage, ex.ToString());
                }

                if (ex.InnerException != null)
                {
                    Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Error, Properties.Resources.ServiceProviderExceptionErrorMessage, ex.InnerException.ToString());
                }
                else
                {
                    Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Error, Properties.Resources.ServiceProviderExceptionErrorMessage);
                }
            }
        }

        private void OnProviderDetached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Verbose, Properties.Resources.PortNotificationErrorMessage, e.ServiceProviderDescriptor.Manufacturer, e.ServiceProviderDescriptor.Model);
            // Looks the provider up by the descriptor's instance identity; if it is unknown, the
            // lookup traces an error and RemoveServiceProvider returns at once on the null.
            RemoveServiceProvider(GetServiceProvider(e.ServiceProviderDescriptor.InstanceIdentity), true);
        }

        private void OnSupplierDeactivated(object sender, ServiceProviderSupplierEventArgs e)
        {
            // These handlers pass the supplier's sender and arguments through unchanged, so
            // subscribers see the supplier rather than this manager as the sender.
            ServiceProviderSupplierDeactivated(sender, e);
        }

        public void OnSupplierActivated(object sender, ServiceProviderSupplierEventArgs e)
        {
            ServiceProviderSupplierActivated(sender, e);
        }

        public void OnSupplierActivationFailed(object sender, ServiceProviderSupplierEventArgs e)
        {
            ActivationFailed(sender, e);
        }

        private void OnSupplierPortAttached(object sender, ServiceProviderPortEventArgs e)
        {
            PortAttached(sender, e);
        }

        private void OnSupplierPortDetached(object sender, ServiceProviderPortEventArgs e)
        {
            PortDetached(sender, e);
        }

        private void OnSupplierHeartbeat(object sender, ServiceProviderSupplierEventArgs e)
        {
            Heartbeat(sender, e);
        }

        private void OnSupplierDetectionPending(object sender, ServiceProviderSupplierEventArgs e)
        {
            DetectionPending(sender, e);
        }

        private void OnSupplierDetecting(object sender, ServiceProviderSupplierDetectingEventArgs e)
        {
            Detecting(sender, e);
        }

        private void OnSupplierAllProvidersDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            // The event is raised before the providers are removed, so its handlers can still find
            // them through this manager.
            AllProvidersDetached(sender, e);

            // Removal here does not notify, so no per-provider ProviderDetached event or
            // notification follows the single AllProvidersDetached event.
            RemoveAllProviders(e.SupplierIdentity);
        }

        private void RemoveAllProviders(Identity supplierIdentity)
        {
            IServiceProvider[] removeProviders;

            lock (syncRoot)
            {
                // The matching providers are copied to an array before removal because removing
                // them changes the dictionary being filtered.
                removeProviders = providers.Values.Where(prov => prov.ProviderDescriptor.ServerInstanceIdentity == supplierIdentity).ToArray();
                foreach (var prov in removeProviders)
                {
                    RemoveServiceProvider(prov, false);
                }
            }
        }

        private void DeactivateProvider(Identity identity)
        {
            lock (syncRoot)
            {
                // The provider is found through the lock-taking GetServiceProvider; this works
                // because the lock is re-entrant and Deactivate already holds it.
                var provider = GetServiceProvider(identity);
                if (provider != null)
                {
                    // Only the first service registered under the control service identity is
                    // used; a provider without one is skipped.
                    var service = provider.GetService(ServiceIdentity.Control).FirstOrDefault();
                    if (service != null)
                    {
                        if (service.CanStart().IsValid)
                        {
                            try
                            {
                                // The call is not awaited, and the continuation only returns the
                                // task's exception, so a failure of the started task does not
                                // propagate from here.
                                service.StartAsync(null, false)
                                    .ContinueWith(t =>
                                        {
                                            return t.Exception;
                                        });
                            }
                            catch (InvalidOperationException)
                            {
                                // Ok... provider is already started or stopped etc...
                            }
                        }
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.ServiceModel,
                        TraceEventType.Error,
                        Properties.Resources.ServiceProviderSupplierMissingProviderDeactivateErrorMessage);
                }
            }
        }

        private void OnSupplierAllPortsDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            AllPortsDetached(sender, e);
        }

        #endregion SupplierEventHandlers

        #region ProviderEventHandlers

        private void AddServiceProvider(IServiceProvider provider)
        {
            lock (syncRoot)
            {
                Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Verbose, Properties.Resources.AddServiceProviderErrorMessage, provider.Label.Content);

                // The provider is initialised with this manager and the shared managers before
                // being stored; if the dictionary add then throws on a duplicate instance
                // identity, the provider stays initialised but is not stored.
                provider.InitializeProvider(this, serviceProviderLabelManager, messageIdentificationManager, dataReductionManager);

                providers.Add(provider.ProviderDescriptor.InstanceIdentity, provider);
            }

            // The attach event and notification are raised after the lock is released, so their
            // handlers do not run while holding it.
            Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Verbose, Properties.Resources.PortAttachedSignaledErrorMessage, provider.Label.Content);

            OnProviderAttached(provider.ProviderDescriptor);
        }

        private void RemoveServiceProvider(IServiceProvider provider, bool notify)
        {
            // A null provider, as returned by a failed lookup, is ignored.
            if (provider == null)
                return;

            try
            {
                try
                {
                    lock (syncRoot)
                    {
                        providers.Remove(provider.ProviderDescriptor.InstanceIdentity);
                    }

                    // Callers that remove many providers at once, such as RemoveAllProviders, pass
                    // false to suppress the per-provider detach event and notification.
                    if (notify)
                    {
                        OnProviderDetached(provider.ProviderDescriptor);
                    }
                }
                catch (Exception ex)
                {
                    Tracer.Write(TraceCategory.ServiceModel, TraceEventType.Error, Properties.Resources.RemoveServiceProviderExceptionErrorMessage, ex);

                    // The exception is traced and rethrown, and the finally block below still
                    // disposes the provider.
                    throw;
                }
            }
            finally
            {
                // Disposal happens on every path, including when removal or a detach handler
                // throws, and only for providers that implement IDisposable.
                var disposableProvider = provider as IDisposable;
                if (disposableProvider != null)
                {
                    disposableProvider.Dispose();
                }
            }
        }

        private void AddNoLicenseServiceProvider(ServiceProviderDescriptorEventArgs e)
        {
            lock (syncRoot)
            {
                // Each call gives the descriptor a new instance identity and appends it, so a
                // descriptor reported again is listed again under a different identity; the
                // descriptor object in the event arguments is changed as well.
                e.ServiceProviderDescriptor.InstanceIdentity = Identity.NewIdentity();
                noLicenseProviders.Add(e.ServiceProviderDescriptor);
            }

            // The event and notification are built with the supplier identity from the original
            // event arguments and are raised after the lock is released.
            ProviderNoLicense(this, new ServiceProviderDescriptorEventArgs(e.SupplierIdentity, e.ServiceProviderDescriptor));

            notificationBroker.Publish<ServiceProviderNotification>(
                new ServiceProviderNotification(NotificationAction.NoLicense, new ServiceProviderDescriptorEventArgs(e.SupplierIdentity, e.ServiceProviderDescriptor)));
        }

        #endregion ProviderEventHandlers

        #endregion Event Handlers

        #region Resolvers

        private IEnumerable<ServiceProviderSupplierFactory> ResolveServiceProviderSupplierFactories()
        {
            return container.ResolveAllSafe<ServiceProviderSupplierFactory>();
        }

        private IEnumerable<IServiceProvider> ResolveServiceProviders()
        {
            return container.ResolveAllSafe<IServiceProvider>();
        }

        #endregion Resolvers

        #region Fields

        /// <summary>
        /// The resolvers are called once per Activate: the provider resolver each time, and the
        /// factory resolver only while the factory list is empty.
        /// </summary>
        private Func<IEnumerable<ServiceProviderSupplierFactory>> serviceProviderSupplierFactoriesResolver;
        private Func<IEnumerable<IServiceProvider>> serviceProvidersResolver;

        /// <summary>
        /// Suppliers are keyed by their own supplier identity and are written only during Activate
        /// and Deactivate.
        /// </summary>
        private readonly Dictionary<Identity, IServiceProviderSupplier> suppliers = new Dictionary<Identity, IServiceProviderSupplier>();
        private readonly List<ServiceProviderSupplierFactory> supplierFactories = new List<ServiceProviderSupplierFactory>();

        /// <summary>
        /// Providers are keyed by their descriptor's instance identity; every read and write of
        /// this dictionary and of the no-license list takes syncRoot.
        /// </summary>
        private readonly Dictionary<Identity, IServiceProvider> providers = new Dictionary<Identity, IServiceProvider>();
        private readonly ILiveLabelManager serviceProviderLabelManager;
        private readonly List<ServiceProviderDescriptor> noLicenseProviders = new List<ServiceProviderDescriptor>();

        private readonly INotificationBroker notificationBroker;
        private readonly IMessageIdentificationManager messageIdentificationManager;
        private readonly IDataReductionManager dataReductionManager;
        private readonly IUnityContainer container;

        /// <summary>
        /// Guards the providers dictionary and the no-license list; it is re-entrant for the thread
        /// holding it, which the nested locking in Deactivate relies on.
        /// </summary>
        private readonly object syncRoot = new object();

        #endregion Fields
    }
}
