namespace NORRIRA.Services
{
    /// <summary>
    /// The names under which the voice quality execution summaries keep their properties.
    /// </summary>
    internal static class ExecutionSummaryPropertyNames
    {
        public const string PhoneNumber = "PhoneNumber";
        public const string LogIndex = "LogIndex";
        public const string SynchTime = "SynchTime";
        public const string AudioFiles = "AudioFiles";
    }

    /// <summary>
    /// The keys of the extra data that a failed voice quality session puts in its exception's <see cref="System.Exception.Data"/>,
    /// and the name of the failure's sub cause property.
    /// </summary>
    internal static class Constants
    {
        public const string PhoneNumberExtraProperty = "PhoneNumber";
        public const string LogIndexExtraProperty = "LogIndex";
        public const string SynchTimeExtraproperty = "SynchTime";
        public const string AudioFilesExtraProperty = "AudioFiles";
        public const string SubCauseProperty = "SubCause";
    }
}
