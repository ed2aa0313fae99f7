namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Fixed values of the route finder.
    /// </summary>
    public static class HardcodedValues
    {
        /// <summary>
        /// The pattern of route files (056 RouteStore's ".trp"), used to enumerate a folder's routes. Guess: the
        /// callers use it as a search pattern, so it holds the wildcard.
        /// </summary>
        public const string AnyMediaLoggerFileExtension = "*.trp";
    }
}
