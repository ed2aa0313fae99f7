namespace NORRIRA.Core.Utilities
{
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
    }
}
