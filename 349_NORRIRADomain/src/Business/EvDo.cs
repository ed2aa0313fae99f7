/*
 * EV-DO business object wrapped so that each instance obtains an Evdo-tagged license from the
 * domain LicenseManager when it is created; calling Dispose releases that license and suppresses
 * the finalizer.
 */
using System;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Business
{
    [RadioTechnologyLicense(RadioTechnology.Evdo)]
    [System.ComponentModel.LicenseProvider(typeof(License.LicenseProvider))]
    internal class EvDo : NORRIRA.Business.EvDo, IDisposable
    {
        readonly System.ComponentModel.License license;

        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        public EvDo()
        {
            license = License.LicenseManager.GetLicense(this);
        }

        private void Dispose(bool disposing)
        {
            if(Disposed) return;
            // A finalizer call arrives with false and returns here, so only an explicit Dispose
            // releases the license.
            if (!disposing) return;
            license.Dispose();
        }

        /// <summary>
        /// Determine if the object is disposed or not
        /// </summary>
        public bool Disposed { get; set; }

        ~EvDo()
        {
            Dispose(false);
        }
    }
}
