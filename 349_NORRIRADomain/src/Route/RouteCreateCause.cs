namespace NORRIRA.Domain.Route
{
    public enum RouteCreateCause
    {
        /// <summary>
        /// Unknown is 0, so an unset cause reads as Unknown.
        /// </summary>
        Unknown,
        NoLicense,
        ErrorResolving,
        NoCertificate,
        // The causes that the route writers (054, 056) and their callers (010, 150) name.
        CanNotOpenTarget,
        Corrupt,
        LicenseCreate,
        LicenseNotAvailable,
        NoEncryptCertificate,
        NotEnoughStorageAvaiable
    }
}
