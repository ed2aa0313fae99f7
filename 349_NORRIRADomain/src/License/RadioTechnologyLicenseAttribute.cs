/*
 * Concrete license attribute naming a radio technology. The constructor rejects
 * RadioTechnology.Invalid, and Ticket wraps the stored technology in a
 * RadioTechnologyLicenseTicket.
 */
using System;
using System.Globalization;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.License
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class RadioTechnologyLicenseAttribute : LicenseAttribute
    {
        public RadioTechnologyLicenseAttribute(RadioTechnology radioTechnology)
        {
            // Because attribute constructors run when reflection reads the attribute, this
            // exception surfaces at that point rather than at compile time.
            if (radioTechnology == RadioTechnology.Invalid)
            {
                throw new ArgumentException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "acceptable value (anything but '{0}')",
                        radioTechnology));
            }

            this.RadioTechnology = radioTechnology;
        }

        public override LicenseTicket Ticket
        {
            get
            {
                // A new ticket on every read, so callers comparing tickets must use Equals, which
                // matches on technology, not reference equality.
                return new RadioTechnologyLicenseTicket(this.RadioTechnology);
            }
        }

        private RadioTechnology radioTechnology;

        public RadioTechnology RadioTechnology
        {
            get
            {
                return this.radioTechnology;
            }

            private set
            {
                this.radioTechnology = value;
            }
        }
    }
}
