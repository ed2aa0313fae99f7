namespace NORRIRA.DataModel
{
    /// <summary>
    /// Texts, parameter names and serialization keys of <see cref="UtcTime"/>.
    /// </summary>
    internal static class UtcTimeResources
    {
        internal const string InvalidTypeForCompareTo_Format = "An object of type {0} cannot be compared with an object of type {1}.";
        internal const string NotUtcTime = "The time must be a UTC time.";
        internal const string Time = "Time";
        internal const string TimeZoneId = "TimeZoneId";
        internal const string info = "info";
        internal const string minuend = "minuend";
        internal const string subtrahend = "subtrahend";
    }
}
