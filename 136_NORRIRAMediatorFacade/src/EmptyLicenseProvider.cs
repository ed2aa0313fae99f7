using NORRIRA.Domain.License;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// A license provider that grants no license.
    /// </summary>
    internal sealed class EmptyLicenseProvider : ILicenseProvider
    {
        public GrantLicense GetLicense(LicenseTicket ticket)
        {
            return null;
        }
    }
}
