/*
 * Holds one service provider at a time for a native state manager. It relays the provider's
 * channel-state events onto a WPF dispatcher and from there to Module1.CallStateChangedHandler
 * with the native pointer. SetProvider swaps providers, moving the event subscription from the old
 * provider to the new one and setting up instrumentation for the new one. The Active and identity
 * properties fall back to false or Identity.Empty when no provider is set. Disposal unsubscribes
 * and clears both the provider and the state manager pointer, so relayed events that are still
 * queued are ignored.
 */
using NORRIRA.Integration.Common.Instrumentation;
using NORRIRA.DataModel;
namespace NORRIRA.Integration.RealTime
{
    /// <summary>
    /// Wraps an <see cref="NORRIRA.Domain.ServiceModel.IServiceProvider"/> instance.
    /// </summary>
    unsafe class ProviderState : System.IDisposable
    {
        NORRIRA.Domain.ServiceModel.IServiceProvider _provider;
        NativeStateManager *_stateManager;

        System.Windows.Threading.Dispatcher _dispatcher;

        delegate void ChannelStateChanged(object sender, NORRIRA.DataModel.ChannelStateEventArgs e); // delegate with the handler signature for dispatcher invocation

        void UpdateProvider(NORRIRA.Domain.ServiceModel.IServiceProvider provider)
        {
            // Removal with a freshly created delegate works because delegates for the same method
            // and target compare equal.
            if (_provider != null)
            {
                _provider.ChannelStateChanged -= new System.EventHandler<NORRIRA.DataModel.ChannelStateEventArgs>(OnChannelStateChanged);
            }
            _provider = provider;
            // Instrumentation is initialized on every swap, including when provider is null.
            new ProviderInstrumentation().Initialize(provider);

            if (_provider != null)
            {
                _provider.ChannelStateChanged += new System.EventHandler<NORRIRA.DataModel.ChannelStateEventArgs>(OnChannelStateChanged);
            }
        }

        void OnChannelStateChanged(object sender, NORRIRA.DataModel.ChannelStateEventArgs e)
        {
            // The array order must match the delegate's parameters: sender first, then the event
            // arguments.
            object[] args = new object[2];
            args[0] = sender;
            args[1] = e;

            // BeginInvoke queues the call asynchronously, so the provider's event thread does not
            // wait for the native handler.
            _dispatcher.BeginInvoke(new ChannelStateChanged(Execute_ChannelStateChanged), args);
        }

        unsafe void Execute_ChannelStateChanged(object sender, NORRIRA.DataModel.ChannelStateEventArgs e)
        {
            // A call queued before disposal can run after _stateManager has been cleared; this
            // check drops it.
            if (_stateManager != null)
            {
                Module1.CallStateChangedHandler(_stateManager, sender, e);
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the provider used for state updates is active.
        /// </summary>
        public bool Active
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = false;
                // The local copy ensures that the null check and the read use the same reference,
                // even if SetProvider replaces _provider in between.
                NORRIRA.Domain.ServiceModel.IServiceProvider provider = _provider;

                if (provider != null)
                {
                    result = provider.Active;
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the instance identity of the provider.
        /// </summary>
        public NORRIRA.IdentityRepository.Identity InstanceIdentity
        {
            get
            {
                // Identity.Empty is the result when no provider is set.
                NORRIRA.IdentityRepository.Identity result = NORRIRA.IdentityRepository.Identity.Empty;
                NORRIRA.Domain.ServiceModel.IServiceProvider provider = _provider;

                if (provider != null)
                {
                    result = provider.ProviderDescriptor.InstanceIdentity;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the instance identity of the server side provider instance.
        /// </summary>
        public NORRIRA.IdentityRepository.Identity ServerInstanceIdentity
        {
            get
            {
                NORRIRA.IdentityRepository.Identity result = NORRIRA.IdentityRepository.Identity.Empty;
                NORRIRA.Domain.ServiceModel.IServiceProvider provider = _provider;

                if (provider != null)
                {
                    result = provider.ProviderDescriptor.ServerInstanceIdentity;
                }

                return result;
            }
        }

        #region IDisposable pattern

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in ReleaseProvider, so managed and unmanaged disposal behave
            // alike.
            if (disposing)
            {
                DestroyInstance();
            }
            else
            {
                ReleaseProvider();
            }
        }

        void DestroyInstance()
        {
            ReleaseProvider();
        }
        
        #endregion

        void ReleaseProvider()
        {
            if (_provider != null)
            {
                _provider.ChannelStateChanged -= new System.EventHandler<NORRIRA.DataModel.ChannelStateEventArgs>(OnChannelStateChanged);
            }
            _provider = null;
            // Clearing the pointer stops any dispatcher calls still pending from reaching native
            // code.
            _stateManager = null;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Passing null only unsubscribes from the current provider, leaving Active false and both
        /// identities Empty.
        /// </summary>
        public void SetProvider(NORRIRA.Domain.ServiceModel.IServiceProvider provider)
        {
            UpdateProvider(provider);        
        }
    }
}
