/*
 * WCDMA business object that requests a Wcdma-tagged license from the domain LicenseManager when
 * it is created and disposes that license when the object itself is disposed.
 */
using System;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Business
{
    [RadioTechnologyLicense(RadioTechnology.Wcdma)]
    [System.ComponentModel.LicenseProvider(typeof(License.LicenseProvider))]
    internal class Wcdma : NORRIRA.Business.Wcdma, IDisposable
    {
        readonly System.ComponentModel.License license;

        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        public Wcdma()
        {
            license = License.LicenseManager.GetLicense(this);
        }

        private void Dispose(bool disposing)
        {
            // Both conditions must hold: the object is not yet flagged as disposed, and the call
            // came from Dispose rather than from the finalizer.
            if (!Disposed && disposing) license.Dispose();
        }

        /// <summary>
        /// Determine if the object is disposed or not
        /// </summary>
        public bool Disposed { get; set; }

        ~Wcdma()
        {
            Dispose(false);
        }
    }
}
