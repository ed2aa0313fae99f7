using System.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.Domain.License
{
    /// <summary>
    /// An object that needs a licence: it gets it, when made, from the licence provider its class names
    /// ([LicenseProvider]), for the ticket its <see cref="LicenseAttribute"/> gives; where none is granted,
    /// its constructor throws <see cref="LicenseException"/>.
    /// </summary>
    public abstract class LicensedObject : IDisposableImpl, ILicensedObject
    {
        private System.ComponentModel.License license;

        protected LicensedObject()
        {
            license = LicenseManager.GetLicense(this);
        }

        public LicenseTicket Ticket
        {
            get
            {
                var attribute = TypeDescriptor.GetAttributes(this)[typeof(LicenseAttribute)] as LicenseAttribute;
                return attribute != null ? attribute.Ticket : null;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && license != null)
            {
                license.Dispose();
                license = null;
            }
        }
    }
}
