using System;
using System.Globalization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ServiceIdentityLicenseAttribute : LicenseAttribute
    {
        public ServiceIdentityLicenseAttribute(ServiceIdentity identity)
        {
            if (identity == ServiceIdentity.None)
            {
                throw new ArgumentException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "acceptable value (anything but '{0}')",
                        identity));
            }

            this.Identity = identity;
        }

        public override LicenseTicket Ticket
        {
            get
            {
                return new ServiceIdentityLicenseTicket(this.Identity);
            }
        }

        private ServiceIdentity identity;

        public ServiceIdentity Identity
        {
            get
            {
                return this.identity;
            }

            private set
            {
                this.identity = value;
            }
        }
    }
}
