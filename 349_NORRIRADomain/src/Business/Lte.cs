/*
 * LTE business object wrapped for licensing: the constructor requests an Lte-tagged license
 * through the domain LicenseManager, and Dispose hands that license back by disposing it.
 */
using System;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Business
{
    [RadioTechnologyLicense(RadioTechnology.Lte)]
    [System.ComponentModel.LicenseProvider(typeof(License.LicenseProvider))]
    internal class Lte : NORRIRA.Business.Lte, IDisposable
    {
        readonly System.ComponentModel.License license;

        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        public Lte()
        {
            license = License.LicenseManager.GetLicense(this);
        }

        private void Dispose(bool disposing)
        {
            if (Disposed) return;
            // The finalizer passes false and stops here; reaching other managed objects during
            // finalization is unsafe, because they may already have been collected.
            if (!disposing) return;
            license.Dispose();
        }

        /// <summary>
        /// Determine if the object is disposed or not
        /// </summary>
        public bool Disposed { get; set; }

        ~Lte()
        {
            Dispose(false);
        }
    }
}
