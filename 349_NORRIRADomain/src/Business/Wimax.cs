/*
 * Obtains a license for this Wimax instance from the license manager when it is constructed, and
 * releases it through the Dispose pattern. The Disposed flag makes repeated Dispose calls do
 * nothing. The finalizer passes false, so the license is released only when Dispose is called
 * explicitly.
 */
using System;
using System.ComponentModel;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Business
{
    [RadioTechnologyLicense(RadioTechnology.Wimax)]
    [LicenseProviderAttribute(typeof(License.LicenseProvider))]
    internal class Wimax : NORRIRA.Business.Wimax, IDisposable
    {
        private readonly System.ComponentModel.License license;

        #region IDisposable Implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion//IDisposable Implementation

        public Wimax()
        {
            // The license manager is asked for a license as soon as the object is built, so the
            // license is held for the object's whole lifetime.
            license = License.LicenseManager.GetLicense(this);
        }

        private void Dispose(bool disposing)
        {
            // Returns early for the finalizer path and for any call after the first.
            if (this.Disposed || !disposing)
                return;

            this.license.Dispose();
            this.Disposed = true;
        }

        #region Properties

        public bool Disposed
        {
            get;
            set;
        }

        #endregion//Properties

        #region Finalize

        ~Wimax()
        {
            Dispose(false);
        }

        #endregion//Finalize

    }
}
