namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// Error code that can be raised by the DspFreeController.
    /// </summary>
    public enum DspFreeError
    {
        /// <summary>
        /// Success.
        /// </summary>
        NoError = 0,

        /// <summary>
        /// Pairing failure
        /// </summary>
        PairingNotReady,

        /// <summary>
        /// Duplicate channel name.
        /// </summary>
        DuplicateChannel,

        /// <summary>
        /// Update sample failure.
        /// </summary>
        UpdateSampleFail,

        /// <summary>
        /// Sample not exist.
        /// </summary>
        SampleNotExist,

        /// <summary>
        /// Sample play fail.
        /// </summary>
        SamplePlayFail,

        /// <summary>
        /// Unable to stop playing or recording.
        /// </summary>
        SampleStopFail,

        /// <summary>
        /// Get record sample fail.
        /// </summary>
        GetRecordSampleFail,
        /// <summary>
        /// Time out.
        /// </summary>
        Timeout,

        /// <summary>
        /// Members from here on take implicit values, counting on from NoError = 0 in declaration
        /// order: Timeout is 8 and this is 9. Append new codes at the end so existing numbers do
        /// not shift.
        /// </summary>
        VariousSampleRate,

        /// <summary>
        /// Failure in the preliminary processing.
        /// </summary>
        PreliminaryProcessFailure,

        /// <summary>
        /// This is 11; PesqProcessFail, the last, is 15.
        /// </summary>
        PatternInfoFileNotExist,
        PatternInfoFileIsCorrupted,
        DeviceFailure,
        FileInUse,
        PesqProcessFail
    }
}
