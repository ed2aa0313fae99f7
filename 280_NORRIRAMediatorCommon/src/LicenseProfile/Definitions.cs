namespace NORRIRA.Mediator.Common.LicenseProfile
{
    /// <summary>
    /// Values shared by the licence profile builders.
    /// </summary>
    internal static class Definitions
    {
        /// <summary>
        /// The version a profile feature carries when none is given (the one <see cref="Feature"/> falls back to).
        /// </summary>
        internal const string DefaultVersion = "1.0000";
    }
}
