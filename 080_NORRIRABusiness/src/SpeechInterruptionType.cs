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
        // The quality measurement refinement's (277) names (matched by meaning: no speech, an interruption or audio degraded
        // to none is silence; speech or audio present is voice).
        None = Unknown,
        NoSpeech = SilenceDetected,
        Interruption = SilenceDetected,
        NoAudioDegradedByDistortion = SilenceDetected,
        Speech = VoiceDetected,
        AudioPresent = VoiceDetected,
    }
}
