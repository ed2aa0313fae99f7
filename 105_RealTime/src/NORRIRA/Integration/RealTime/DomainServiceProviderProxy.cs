/*
 * Connects a managed service provider manager and an optional live label manager to a native
 * service provider proxy held by pointer. The constructor subscribes to five manager events and,
 * when a label manager resolves, to LabelChanged; _Destruct removes those subscriptions.
 * Activation and deactivation are forwarded on the thread that raised them. Attach, detach,
 * all-detached and label events are queued on the supplied Dispatcher and forwarded from its
 * thread. Each forward goes through RealTimeMixedAccessor and is skipped while the native pointer
 * is null.
 */
using System;
using System.Windows.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Container;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Integration.Base;
using NORRIRA.Integration.Common.Instrumentation;

namespace NORRIRA.Integration.RealTime
{
    internal class DomainServiceProviderProxy : IDisposable
    {
        public unsafe DomainServiceProviderProxy(IServiceProviderManager serviceProviderManager, Dispatcher dispatcher)
        {
            // The real-time service needs to ensure that marshalling caused by external event handlers is executed on a UI thread.
            _serviceProviderManager = serviceProviderManager;
            _dispatcher = dispatcher;

            _serviceProviderManager.Activated += _OnServiceProviderManagerActivated;
            _serviceProviderManager.Deactivated += _OnServiceProviderManagerDeactivated;
            _serviceProviderManager.ProviderAttached += _OnServiceProviderManagerProviderAttached;
            _serviceProviderManager.ProviderDetached += _OnServiceProviderManagerProviderDetached;
            _serviceProviderManager.AllProvidersDetached += _OnServiceProviderManagerAllProvidersDetached;

            // ResolveSafe can yield null here, as the check below shows; in that case label
            // changes are not observed.
            var labelManager = DomainResolver.Instance.Container.ResolveSafe<ILiveLabelManager>();

            if (labelManager != null) 
                labelManager.LabelChanged += _OnLabelChanged;
        }

        /// <summary>
        /// Runs the same teardown as the non-disposing branch of Dispose(bool), only through one
        /// more call.
        /// </summary>
        private void _Dispose()
        {
            _Destruct();
        }

        private unsafe void _Destruct()
        {
            // The label manager is resolved again rather than kept from construction, so the
            // handler is removed from whichever instance the container returns at this point.
            var labelManager = DomainResolver.Instance.Container.ResolveSafe<ILiveLabelManager>();

            if (labelManager != null) 
                labelManager.LabelChanged -= _OnLabelChanged;

            // The null check together with the reset below makes a second teardown skip the
            // manager unsubscription.
            if (_serviceProviderManager != null)
            {
                _serviceProviderManager.Activated -= _OnServiceProviderManagerActivated;
                _serviceProviderManager.Deactivated -= _OnServiceProviderManagerDeactivated;
                _serviceProviderManager.ProviderAttached -= _OnServiceProviderManagerProviderAttached;
                _serviceProviderManager.ProviderDetached -= _OnServiceProviderManagerProviderDetached;
                _serviceProviderManager.AllProvidersDetached -= _OnServiceProviderManagerAllProvidersDetached;

                _serviceProviderManager = null;
            }

            // With the pointer cleared, any forward still queued on the dispatcher returns early
            // instead of calling into native code.
            _serviceProvider = null;
        }

        #region Methods

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool Activate()
        {
            // Must not be called after disposal, because teardown sets the manager field to null.
            return _serviceProviderManager.Activate();
        }

        public void Deactivate()
        {
            // A ValidationException from the manager is caught and dropped, so Deactivate returns
            // normally in that case; any other exception still reaches the caller.
            try
            {
                _serviceProviderManager.Deactivate();
            }
            catch (System.ComponentModel.DataAnnotations.ValidationException)
            {
            }
        }

        public NORRIRA.Domain.ServiceModel.IServiceProvider GetServiceProvider(Identity identity)
        {
           return _serviceProviderManager.GetServiceProvider(identity);
        }

        #endregion

        #region Event Handling

        private unsafe void _OnServiceProviderManagerActivated(object sender, EventArgs e)
        {

            // The field is copied to a local so the null check and the native call use the same
            // pointer value.
            var swig_provider = _serviceProvider;
            if (swig_provider == null) return;
            RealTimeMixedAccessor.OnServiceProviderActivated(swig_provider, sender, e);
        }

        private unsafe void _OnServiceProviderManagerDeactivated(object sender, EventArgs e)
        {
            var swig_provider = _serviceProvider;
            if (swig_provider == null) return;
            RealTimeMixedAccessor.OnServiceProviderDeactivated(swig_provider, sender, e);
        }

        private void _OnServiceProviderManagerProviderAttached(object sender, ServiceProviderDescriptorEventArgs e)
        {
           // BeginInvoke queues the forward and returns at once. The native side therefore sees
           // the attach later, on the dispatcher thread, in queue order with the other queued
           // events.
           _dispatcher.BeginInvoke(new ProviderAttached(_OnProviderAttached), new object[] { sender, e });
        }

        private void _OnServiceProviderManagerProviderDetached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            _dispatcher.BeginInvoke(new ProviderDetached(_OnProviderDetached), new object[] { sender, e });
        }

        private void _OnServiceProviderManagerAllProvidersDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            // Instrumentation is recorded on the raising thread before the forward is queued, so
            // it happens even if the queued call later finds no native pointer.
            ProviderInstrumentation.AllProvidersRemoved();

            _dispatcher.BeginInvoke(new AllProvidersDetached(_OnAllProvidersDetached), new object[] { sender, e });
        }

        private unsafe void _OnProviderAttached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            var swig_provider = _serviceProvider;
            if (swig_provider == null) return;
            RealTimeMixedAccessor.OnServiceProviderProviderAttached(swig_provider, sender, e);
        }

        private unsafe void _OnProviderDetached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            var swig_provider = _serviceProvider;
            if (swig_provider == null) return;
            RealTimeMixedAccessor.OnServiceProviderProviderDetached(swig_provider, sender, e);
        }

        private unsafe void _OnAllProvidersDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            var swig_provider = _serviceProvider;
            if (swig_provider == null) return;
            RealTimeMixedAccessor.OnServiceProviderAllProvidersDetached(swig_provider, sender, e);
        }

        private void _OnLabelChanged(object sender, LabelChangedEventArgs e)
        {
            // This uses the same queued marshalling as attach and detach, so label updates reach
            // native code on the dispatcher thread.
            _dispatcher.BeginInvoke(new LabelChanged(_OnProviderLabelChanged), new object[] { sender, e });           
        }

        private unsafe void _OnProviderLabelChanged(object sender, LabelChangedEventArgs e)
        {
            var swig_provider = _serviceProvider;
            if (swig_provider == null) return;
            RealTimeMixedAccessor.OnProviderLabelChanged(swig_provider, sender, e);
        }

        #endregion

        #region IDisposable Members

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in _Destruct, so managed and unmanaged teardown do the same work.
            if (disposing)
            {
                _Dispose();
            }
            else
            {
                _Destruct();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Teardown has already run, so finalization is suppressed for this instance.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Data Members

        private IServiceProviderManager _serviceProviderManager;
        private readonly Dispatcher _dispatcher;

        /// <summary>
        /// This is the native target of every forward, and each forwarding handler checks it for
        /// null before use.
        /// </summary>
        private unsafe NativeServiceProviderProxy* _serviceProvider;

        #endregion

        #region Delegates

        /// <summary>
        /// These delegate types match the handler signatures and are needed to build the delegates
        /// passed to Dispatcher.BeginInvoke.
        /// </summary>
        private delegate void AllProvidersDetached(object sender, ServiceProviderSupplierEventArgs e);

        private delegate void LabelChanged(object sender, LabelChangedEventArgs e);

        private delegate void ProviderAttached(object sender, ServiceProviderDescriptorEventArgs e);

        private delegate void ProviderDetached(object sender, ServiceProviderDescriptorEventArgs e);

        #endregion
    }
}
