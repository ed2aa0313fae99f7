/*
 * Extends Process with a lookup of the Windows identity that owns the process, returning null when
 * the token cannot be opened or turned into an identity. Failures are logged rather than thrown.
 */
namespace NORRIRA.Mediator.Common.Interprocess
{
    using System;
    using System.Diagnostics;
    using System.Security.Principal;

    public static class ProcessExtensions
    {
        private const uint TOKEN_QUERY = 0x0008;
        private const uint TOKEN_DUPLICATE = 0x0002;

        public static WindowsIdentity WindowsIdentity(this Process process)
        {
            IntPtr token = IntPtr.Zero;
            WindowsIdentity identity = null;
            WindowsIdentity result = null;
            try
            {
                NativeMethods.OpenProcessToken(process.Handle, TOKEN_QUERY | TOKEN_DUPLICATE, out token);
                identity = new WindowsIdentity(token);
                result = identity;
                // Moving ownership to result means the finally block disposes the identity only if
                // a later step threw.
                identity = null;
            }
            catch (Exception ex)
            {
                DiagnosticLog.Log("Could not get user for process", ex);
            }
            finally
            {
                if (identity != null)
                {
                    identity.Dispose();
                }
                if (token != IntPtr.Zero)
                {
                    // The raw token handle is closed in every case once the identity has been
                    // built from it.
                    NativeMethods.CloseHandle(token);
                }
            }
            return result;
        }
    }
}
