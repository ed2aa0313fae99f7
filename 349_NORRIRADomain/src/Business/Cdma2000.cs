/*
 * CDMA2000 business object wrapped for licensing; it is tagged with the same Cdma radio technology
 * as the plain CDMA class, so both draw on one license kind. The constructor requests a license
 * for the instance, and Dispose releases it.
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
    internal class Cdma2000 : NORRIRA.Business.Cdma2000, IDisposable
    {
        readonly System.ComponentModel.License license;

        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        public Cdma2000()
        {
            license = License.LicenseManager.GetLicense(this);
        }

        private void Dispose(bool disposing)
        {
            if (Disposed) return;
            // The finalizer passes false, so the license is released only through an explicit
            // Dispose.
            if (!disposing) return;
            license.Dispose();
        }
        
        /// <summary>
        /// Determine if the object is disposed or not
        /// </summary>
        public bool Disposed { get; set; }

        ~Cdma2000()
        {
            Dispose(false);
        }
    }
}
