namespace NORRIRA.Business
{
    public enum SpeechInterruptionType
    {
        /// <summary>
        /// Implicit values; Unknown is zero and so is the default.
        /// </summary>
        Unknown,
        SilenceDetected,
        VoiceDetected,
    }
}
