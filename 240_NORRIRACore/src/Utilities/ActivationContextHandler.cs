namespace NORRIRA.Core.Utilities
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using NORRIRA.Core;

    using Properties;
    using Trace;

    /// <summary>
    /// A class to manage the activation of a side-by-side assembly installation.
    /// </summary>
    /// <remarks>
    /// Side-by-side assemlblies should be activated for the lifetime of the application 
    /// (including component invocation).
    /// </remarks>
    public class ActivationContextHandler : IDisposableImpl
    {
        #region Fields
        /// <summary>
        /// side-by-side assembly handle
        /// </summary>
        private readonly SafeActivationContextHandle handle;

        /// <summary>
        /// cookie
        /// </summary>
        private IntPtr cookie;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivationContextHandler"/> class.
        /// </summary>
        /// <param name="handle">Handle to Side-by-Side assembly</param>
        /// <param name="automatic">True if lifecycle handled automatically.</param>
        internal ActivationContextHandler(SafeActivationContextHandle handle, bool automatic = true)
        {
            this.handle = new SafeActivationContextHandle(handle.DangerousGetHandle(), authoritative: true);

            if (!automatic)
            {
                return;
            }

            this.Activate();
        }

        #region Methods
        /// <summary>
        /// The activate.
        /// </summary>
        public void Activate()
        {
            try
            {
                if (!NativeMethods.ActivateActCtx(this.handle, out this.cookie))
                {
                    Tracer.Write(TraceCategory.Core, TraceEventType.Error, "Error Code: {0}", Marshal.GetLastWin32Error());
                }
            }
            catch (SEHException e)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Critical, Resources.UncaughtSEHException, e.ToString());
                this.cookie = IntPtr.Zero;
            }
           
        }

        /// <summary>
        /// The deactivate.
        /// </summary>
        public void Deactivate()
        {
            if (this.cookie == IntPtr.Zero)
            {
                return;
            }

            try
            {
                try
                {
                    if (!NativeMethods.DeactivateActCtx(dwFlags: 0, cookie: this.cookie))
                    {
                        Tracer.Write(TraceCategory.Core, TraceEventType.Error, "Error Code: {0}", Marshal.GetLastWin32Error());
                    }
                }
                catch (SEHException sehEx)
                {
                    Tracer.Write(TraceCategory.Core, TraceEventType.Critical, Resources.UncaughtSEHException, sehEx.ToString());
                }
            }
            finally
            {
                this.cookie = IntPtr.Zero;
            }
        }

        #endregion

        #region IDisposableImpl Implementation
        /// <summary>
        /// Closes and releases any consumed resources.
        /// </summary>
        /// <param name="disposing">Set to true if called from Dispose, or false if called from finalizer.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.Deactivate();
                this.handle.Dispose();
            }
        }
        #endregion
    }
}
