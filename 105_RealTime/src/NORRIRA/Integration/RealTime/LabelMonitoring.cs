/*
 * Forwards label-change notifications from a managed label manager to a native label manager
 * pointer. The constructor resolves the managed manager from the domain container and subscribes
 * one stored handler. Each change event passes the native pointer to
 * Module1.CallManagedCallBackHandler. The two getters read the managed manager's label lists, and
 * disposal removes the subscription and drops the managed references.
 */
namespace NORRIRA.Integration.RealTime
{
    /// <summary>
    /// Encapsulates label changing event monitoring
    /// </summary>
    unsafe class LabelMonitoring : System.IDisposable
    {
        NativeLabelManager *_labelManager;
        NORRIRA.Domain.Components.ILiveLabelManager _labelManagerTyped;
        
        /// <summary>
        /// Kept in a field so that the exact delegate instance added in the constructor can be
        /// removed in ReleaseSubscription.
        /// </summary>
        System.EventHandler<NORRIRA.Domain.Components.LabelChangedEventArgs> _labelChangedHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelMonitoring"/> class.
        /// </summary>
        /// <param name="pLabelManager">Native label manager.</param>
        public LabelMonitoring(NativeLabelManager *pLabelManager)
        {
            _labelManager = pLabelManager;
            _labelManagerTyped = ResolveLabelManager();
            _labelChangedHandler = null;
            _labelChangedHandler = new System.EventHandler<NORRIRA.Domain.Components.LabelChangedEventArgs>(OnLabelChanged);
             
            // ResolveSafe may yield null; in that case no subscription is made and change events
            // are never forwarded.
            if (_labelManagerTyped != null)
                _labelManagerTyped.LabelChanged += _labelChangedHandler;
        }

        /// <summary>
        /// Returns the labels that are assigned.
        /// </summary>
        /// <returns>The assigned labels as a single string value.</returns>
        public string GetAssignedLabels()
        {
            // Labels are joined with a semicolon: assigned labels "A" and "B" give "A;B", and no
            // labels give an empty string.
            return string.Join(";", _labelManagerTyped.AssignedLabels);
        }

        /// <summary>
        /// Returns a list of all labels.
        /// </summary>
        /// <returns>All labels known.</returns>
        public string GetLabels()
        {
            return string.Join(";", _labelManagerTyped.Labels);
        }

        /// <summary>
        /// The event arguments are not passed on; the native side only receives its own manager
        /// pointer.
        /// </summary>
        private unsafe void OnLabelChanged(object sender, NORRIRA.Domain.Components.LabelChangedEventArgs e)
        {
            Module1.CallManagedCallBackHandler(_labelManager);
        }
        
        private static NORRIRA.Domain.Components.ILiveLabelManager ResolveLabelManager()
        {
            // An empty override array resolves the interface with the container's default
            // registration.
            Microsoft.Practices.Unity.ResolverOverride[] overrides = new Microsoft.Practices.Unity.ResolverOverride[0];
            return NORRIRA.Core.Container.ExtendsUnityContainer.ResolveSafe<NORRIRA.Domain.Components.ILiveLabelManager>(((NORRIRA.Core.Container.BaseResolver)NORRIRA.Integration.Base.DomainResolver.Instance).Container, overrides);
        }

        #region IDisposable pattern

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in ReleaseSubscription, so managed and unmanaged disposal have the
            // same effect here.
            if (disposing)
                DestroyInstance();
            else
                ReleaseSubscription();
        }

        void DestroyInstance()
        {
            ReleaseSubscription();
        }

        #endregion

        void ReleaseSubscription()
        {
            if (_labelManagerTyped != null)
            {
                _labelManagerTyped.LabelChanged -= _labelChangedHandler;
            }

            // After the fields are cleared, a repeated call skips the unsubscription and only
            // reassigns null.
            _labelChangedHandler = null;
            _labelManagerTyped = null;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion


    }
}
