/*
 * cdmaOne business object that, like the other CDMA variants, requests a Cdma-tagged license from
 * the domain LicenseManager when it is constructed and holds it until Dispose releases it.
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
    internal class CdmaOne : NORRIRA.Business.CdmaOne, IDisposable
    {
        readonly System.ComponentModel.License license;

        public void Dispose()
        {
            Dispose(true);
            
            GC.SuppressFinalize(this);
        }

        public CdmaOne()
        {

            license = License.LicenseManager.GetLicense(this);
        }

        private void Dispose(bool disposing)
        {
            if (Disposed) return;
            // During finalization the held license object is not touched, since its own
            // finalization order is not guaranteed.
            if (!disposing) return;
            license.Dispose();
        }

        /// <summary>
        /// Determine if the object is disposed or not
        /// </summary>
        public bool Disposed { get; set; }

        ~CdmaOne()
        {
            Dispose(false);
        }
    }
}
