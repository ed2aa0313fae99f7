namespace NORRIRA.Services.SettingsModel
{
    /// <summary>
    /// The keys under which the answer settings keep their parameters, and the type name of the settings they convert from.
    /// </summary>
    internal static class PropertyKey
    {
        public const string AnswerSettingSourceType = "AnswerSettings";
        public const string AnswerSettingLabelOnlyWaitForCall = "OnlyWaitForCall";
        public const string AnswerSettingLabelCodecs = "Codecs";
        public const string AnswerSettingLabelCodecRatesNarrowband = "CodecRatesNarrowband";
        public const string AnswerSettingLabelCodecRatesWideBand = "CodecRatesWideBand";
        public const string AnswerSettingLabelCodecRatesEvrcB = "CodecRatesEvrcB";
    }

    /// <summary>
    /// Fixed values of the settings model.
    /// </summary>
    internal static class VocabularyValues
    {
        /// <summary>The identity of the answer service's default parameter set.</summary>
        public const string ServiceAswnServiceCallSettingsName = "1cc01bb2-86c0-4e38-b851-1b7da519c092";
    }
}
