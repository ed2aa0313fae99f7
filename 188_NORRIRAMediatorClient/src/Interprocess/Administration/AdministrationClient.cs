/*
 * Builds administration clients around an IRemoteAdministration through a two-pass handshake.
 * Create rejects a null argument and hands off to CreatePassOne. CreatePassOne passes the
 * first-pass challenge and the TryAuthenticate callback to the caller's procedure.
 * AuthenticationSession is the only state shared between the callback and the factory: it carries
 * the authenticator, the outcome and the client that CreatePassOne finally returns.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Mediator.Common.Administration;
using NORRIRA.Mediator.Common.Interprocess.Constants;
using NORRIRA.Mediator.Common.Interprocess.DataContracts;
using System.ServiceModel;
using NORRIRA.Mediator.Common.Interprocess;
using NORRIRA.Mediator.Common;
using NORRIRA.Protection.Mixed;

namespace NORRIRA.Mediator.Client.Interprocess.Administration
{
    internal abstract class AdministrationClientBase :
        IAdministrationClient, IDisposable
    {
        /// <summary>
        /// Assigned only by the constructor, which refuses null, so it is non-null in every
        /// constructed instance.
        /// </summary>
        private IRemoteAdministration remoteAdministration = default!;
        private bool disposed = false;
        public Status<bool> ActivateShortCode(IEnumerable<ShortCode> shortCodes)
        {
            return default!;
        }
        public Status<bool> SynchronizeFeatures(IEnumerable<Feature> addedFeatures, IEnumerable<Feature> removedFeatures, Dictionary<int, string> additionalParameters = default!)
        {
            return default!;
        }
        public Status<IEnumerable<Feature>> Collect()
        {
            return default!;
        }
        public Status<IEnumerable<Feature>> QueryAvailability(IEnumerable<Feature> desiredSet)
        {
            return default!;
        }
        public Status<bool> SetLicenseServerIdentity(string licenseServerIdentity)
        {
            return default!;
        }
        public Status<string> GetLicenseServerIdentity()
        {
            return default!;
        }
        public Status<LicensingContext> GetContext()
        {
            return default!;
        }
        public Status<Tuple<int, string>> Invoke(int key, string value)
        {
            return default!;
        }
        public void Dispose()
        {
        }
        /// <summary>
        /// A null argument throws before any field is assigned, so no instance ever holds a null
        /// remote administration.
        /// </summary>
        internal AdministrationClientBase(IRemoteAdministration remoteAdministration)
        {
            if (remoteAdministration == null)
            {
                throw new ArgumentNullException(StringProvider.Empty);
            }
            this.remoteAdministration = remoteAdministration;
        }
        protected virtual void Dispose(bool disposing)
        {
        }
        protected bool Disposed
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        private static string JoinValues(IEnumerable<string> str)
        {
            return default!;
        }
        private static Func<ShortCode, bool> shortCodePredicate = default!;
        /// <summary>
        /// Returns true for every short code, so used as a filter it removes nothing.
        /// </summary>
        private static bool AcceptShortCode(ShortCode sc)
        {
            return true;
        }
        private static Func<ShortCode, string> shortCodeSelector = default!;
        private static string GetShortCodeKey(ShortCode sc)
        {
            return default!;
        }
    }
    internal sealed class AdministrationClientFactory : AdministrationClientBase
    {
        /// <summary>
        /// A null argument fails here with its parameter name before any authenticator exists.
        /// Otherwise the result of CreatePassOne is returned unchanged, and that result can be
        /// null.
        /// </summary>
        internal static IAdministrationClient Create(AdministratorArgs administratorArgs)
        {
            if (administratorArgs == null)
            {
                throw new ArgumentNullException(nameof(administratorArgs));
            }
            return CreatePassOne(administratorArgs);
        }
        /// <summary>
        /// Hands the authenticator's challenge to the program's procedure, which answers it through
        /// <see cref="AuthenticationSession.TryAuthenticate"/>; an accepted answer gives the administration client,
        /// otherwise there is none.
        /// </summary>
        private static IAdministrationClient CreatePassOne(AdministratorArgs administratorArgs)
        {
            // The administrator field starts as null, so if the procedure never calls
            // TryAuthenticate the factory returns null.
            var session = new AuthenticationSession { authenticator = new Authenticator() };
            // The authenticator is disposed as soon as Procedure returns, so the callback must be
            // invoked inside Procedure; an answer given afterwards reaches a disposed
            // authenticator.
            using (session.authenticator)
            {
                // InitPass1 is evaluated before Procedure is entered, so the challenge exists
                // before the caller can answer it.
                administratorArgs.Procedure(session.authenticator.InitPass1(), session.TryAuthenticate);
            }
            return session.administrator;
        }
        private static IAdministrationClient CreatePassTwo()
        {
            return default!;
        }
        private static Status<IRemoteAdministration> CreateChannel()
        {
            return default!;
        }
        /// <summary>
        /// Private, so instances come only from inside the factory; the remote administration still
        /// goes through the base constructor's null check.
        /// </summary>
        private AdministrationClientFactory(IRemoteAdministration remoteAdministration)
            : base(remoteAdministration)
        {
        }
        private sealed class AuthenticationSession
        {
            public Authenticator authenticator = default!;
            public IAdministrationClient administrator = default!;
            public bool authenticated = false;
            /// <summary>
            /// Each call overwrites both the flag and the client. A rejected answer after an
            /// accepted one resets the client to null, and every accepted answer builds a fresh one
            /// through CreatePassTwo.
            /// </summary>
            public bool TryAuthenticate(string phrase2)
            {
                authenticated = authenticator.Authenticate(phrase2);
                administrator = authenticated ? AdministrationClientFactory.CreatePassTwo() : null;
                return authenticated;
            }
        }
    }
}
