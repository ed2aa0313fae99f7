/*
 * Runs a delegate while impersonating the given identity and then reverts to the process's own
 * identity, returning whether the delegate finished.
 */
namespace NORRIRA.Mediator.Common.Interprocess
{
    using System;
    using System.Security.Principal;

    internal static class ImpersonationRunner
    {
        internal static bool RunImpersonated(WindowsIdentity currentuser, Action action)
        {
            bool isSuccess = false;
            try
            {
                NativeMethods.ImpersonateLoggedOnUser(currentuser.Token);
                action();
                // Reached only when the delegate returns normally; any exception is logged and the
                // result stays false.
                isSuccess = true;
            }
            catch (Exception ex)
            {
                DiagnosticLog.Log("Could not impersonate logged on user", ex);
            }
            finally
            {
                // Reverts in every outcome, so the calling thread never keeps the impersonated
                // identity.
                NativeMethods.RevertToSelf();
            }
            return isSuccess;
        }
    }
}
