/*
 * TD-SCDMA business object tagged for Tdscdma licensing with the domain LicenseProvider. Dispose
 * disposes the license field and suppresses finalization, while the finalizer path leaves the
 * field alone.
 */
using System;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Business
{
    [RadioTechnologyLicense(RadioTechnology.Tdscdma)]
    [System.ComponentModel.LicenseProvider(typeof(License.LicenseProvider))]
    internal class TdScdma : NORRIRA.Business.TdScdma, IDisposable
    {
        readonly System.ComponentModel.License license;

        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (Disposed) return;
            // Only an explicit Dispose reaches the license; the finalizer's call with false
            // returns here without touching it.
            if (!disposing) return;
            license.Dispose();
        }

        /// <summary>
        /// Determine if the object is disposed or not
        /// </summary>
        public bool Disposed { get; set; }

        ~TdScdma()
        {
            Dispose(false);
        }
    }
}
