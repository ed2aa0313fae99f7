namespace NORRIRA.Domain.License
{
    /// <summary>
    /// Classes implementing this interface indicates that they are counted
    /// and new instances should ask for a new license
    /// </summary>
    public interface ICountLicenseHandler
    {
        /// <summary>
        /// Returns true if there is a license available
        /// </summary>
        bool IsLicenseAvailable();

        /// <summary>
        /// Reserves a license and returns true if it was granted
        /// </summary>
        bool ReserveLicense();

        /// <summary>
        /// Releases the license
        /// </summary>
        void ReleaseLicense();
    }
}
