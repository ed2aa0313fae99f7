/*
 * GSM business object that asks the domain LicenseManager for a Gsm-tagged license when it is
 * constructed, holding it for the instance's lifetime until Dispose releases it.
 */
using System;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Business
{
    [RadioTechnologyLicense(RadioTechnology.Gsm)]
    [System.ComponentModel.LicenseProvider(typeof(License.LicenseProvider))]
    internal class Gsm : NORRIRA.Business.Gsm, IDisposable
    {
        readonly System.ComponentModel.License license;

        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        public Gsm()
        {
            license = License.LicenseManager.GetLicense(this);
        }

        private void Dispose(bool disposing)
        {
            // The license is released only on an explicit Dispose, not when the finalizer calls
            // with false, because managed objects may already be finalized at that point.
            if (Disposed || !disposing) return;
            license.Dispose();
        }

        /// <summary>
        /// Determine if the object is disposed or not
        /// </summary>
        public bool Disposed { get; set; }

        ~Gsm()
        {
            Dispose(false);
        }
    }
}
