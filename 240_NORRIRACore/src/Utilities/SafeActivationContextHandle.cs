/*
 * Wraps an activation-context handle so that NativeMethods.ReleaseActCtx releases it when the
 * handle is disposed or finalized. Zero and -1 count as invalid.
 */
namespace NORRIRA.Core.Utilities
{
    using System;
    using Microsoft.Win32.SafeHandles;

    internal class SafeActivationContextHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        protected override bool ReleaseHandle()
        {
            NativeMethods.ReleaseActCtx(this.handle);
            return true;
        }

        private SafeActivationContextHandle()
            : base(true)
        {
        }

        internal SafeActivationContextHandle(IntPtr handle, bool authoritative)
            : base(authoritative)
        {
            SetHandle(handle);
        }
    }
}
