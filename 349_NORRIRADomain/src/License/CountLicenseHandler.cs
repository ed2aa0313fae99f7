using System;
using NORRIRA.Core;

namespace NORRIRA.Domain.License
{
    /// <summary>
    /// Counted licence for one user (e.g. a channel): reserves, checks and releases a licence of the
    /// given label through the licensed CountLicenseHandlerImpl.
    /// </summary>
    public sealed class CountLicenseHandler : IDisposableImpl, ICountLicenseHandler
    {
        private readonly CountLicenseHandlerImpl impl;
        private readonly string user;

        public CountLicenseHandler(string licenseLabel, string user)
        {
            this.impl = new CountLicenseHandlerImpl(licenseLabel);
            this.user = user;
        }

        public bool IsLicenseAvailable()
        {
            return this.impl.IsLicenseAvailable(this.user);
        }

        public bool ReserveLicense()
        {
            return this.impl.ReserveLicense(this.user);
        }

        public void ReleaseLicense()
        {
            this.impl.ReleaseLicense(this.user);
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.impl.Dispose();
            }
        }
    }
}
