/*
 * Creates an authentication client only after image preparation reports success. Initialize asks
 * OnBeforeAuthenticationClientStart, which first builds the relocation table and then applies
 * relocations through PrepareImage. The client is constructed when that chain returns true, and
 * null is returned otherwise.
 */
using System;
using NORRIRA.Mediator.Common;
using System.IO.Pipes;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using NORRIRA.Mediator.Common.Interprocess.Authentication;
using NORRIRA.Mediator.Common.Interprocess.Authentication.Message;
using NORRIRA.Mediator;

namespace NORRIRA.Mediator.Client.Interprocess.Authentication
{
    internal sealed class AuthenticationClient : AuthenticationClientBase
    {
        private static readonly object syncRoot;
        static AuthenticationClient()
        {
            // Created once, when the type is initialized and before any of its static members run.
            syncRoot = new object();
        }
        internal static AuthenticationClient Initialize(Action<AuthMessage> serverAuthenticationResponse)
        {
            if (OnBeforeAuthenticationClientStart())
            {
                return new AuthenticationClient(serverAuthenticationResponse);
            }
            return null;
        }
        protected override bool OnRun()
        {
            return true;
        }
        private AuthenticationClient(Action<AuthMessage> serverAuthenticationResponse)
            : base(serverAuthenticationResponse)
        {
        }
        private static bool OnBeforeAuthenticationClientStart()
        {
            ImageLoader.BuildRelocationTable();
            return PrepareImage();
        }
        /// <summary>
        /// NoInlining and NoOptimization keep PrepareImage a separate, unoptimized call that is not
        /// folded into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private static bool PrepareImage()
        {
            ImageLoader.ApplyRelocations();
            return false;
        }
    }
}
