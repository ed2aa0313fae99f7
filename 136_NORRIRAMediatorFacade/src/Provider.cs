/*
 * Wraps a license provider and an optional map from feature identities to license tickets. Both
 * arrive as untyped objects and are checked by type in the constructor.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;

namespace NORRIRA.Mediator.Facade
{
    public sealed class Provider : IDisposableImpl
    {
        private NORRIRA.Domain.License.ILicenseProvider _licenseProvider;
        private readonly IDictionary<NORRIRA.IdentityRepository.FeatureIdentity, NORRIRA.Domain.License.LicenseTicket> _ticketPairs;

        #region Constructors and destructors
        public object Contains(params object[] list)
        {
            return null;
        }

        internal Provider() : this(null) { }

        /// <summary>
        /// Both arguments are cast with as, so a value of the wrong type counts as null. That
        /// throws ArgumentNullException naming provider, or, for a non-null features value that is
        /// not the expected dictionary, naming features.
        /// </summary>
        internal Provider(object licenseProvider, object featuresIdentities = null)
        {
            this._licenseProvider = licenseProvider as ILicenseProvider;
            if (null == this._licenseProvider) throw new ArgumentNullException("provider");

            // A null features argument is accepted and leaves _ticketPairs null rather than empty.
            if (null == featuresIdentities)
            {
                this._ticketPairs = null;
                return;
            }

            this._ticketPairs = featuresIdentities as IDictionary<NORRIRA.IdentityRepository.FeatureIdentity, LicenseTicket>;

            if (null == this._ticketPairs) throw new ArgumentNullException("features");
        }
        #endregion

        internal void Notify(object state)
        {
        }

        protected override void OnDispose(bool disposing)
        {
        }
    }
}
