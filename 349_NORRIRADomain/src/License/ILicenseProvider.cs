namespace NORRIRA.Domain.License
{
    /// <summary>
    /// Internal to the assembly; GetLicense signals failure with LicenseException.
    /// </summary>
    internal interface ILicenseProvider
    {
        /// <summary>
        /// Gets license, throws LicenseException if not okay
        /// </summary>
        GrantLicense GetLicense(LicenseTicket ticket);
    }
}
