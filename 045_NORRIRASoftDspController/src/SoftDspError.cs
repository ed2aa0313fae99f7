namespace NORRIRA.SoftDspController
{
    /// <summary>
    /// The errors of the soft DSP items and groups (written from their callers, in the order ExtendsSoftDspError
    /// names them; no numbers are given in the code).
    /// </summary>
    public enum SoftDspError
    {
        NoError,
        OthersError,
        SamplePlayFail,
        EmptySampleFileList,
        RecordingAlreadyRunning,
        SampleRecordFail,
        ItemInitFailure
    }

    /// <summary>
    /// The measurement states a soft DSP group reports (written from SoftDspGroup, in the order it reports them).
    /// </summary>
    public enum SoftDspState
    {
        StartMeasure,
        Measuring,
        StopMeasure
    }
}
