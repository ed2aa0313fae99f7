/*
 * CDMA business object from the shared layer, wrapped so that each instance asks the domain
 * LicenseManager for a license under the Cdma radio technology, with LicenseProvider named as the
 * provider. Disposing it disposes that license.
 */
using System;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Business
{
    [RadioTechnologyLicense(RadioTechnology.Cdma)]
    [System.ComponentModel.LicenseProvider(typeof(License.LicenseProvider))]
    internal class Cdma : NORRIRA.Business.Cdma, IDisposable
    {
        readonly System.ComponentModel.License license;

        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        public Cdma()
        {
            license = License.LicenseManager.GetLicense(this);
        }

        private void Dispose(bool disposing)
        {
            if (Disposed) return;
            // Called from the finalizer with false, which leaves the license alone because managed
            // objects may already be finalized.
            if (!disposing) return;
            license.Dispose();
        }

        /// <summary>
        /// Determine if the object is disposed or not
        /// </summary>
        public bool Disposed { get; set; }

        ~Cdma()
        {
            Dispose(false);
        }
    }
}
