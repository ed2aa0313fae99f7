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
        NoCertificate
    }
}
