namespace NORRIRA.AudioController
{
    public enum StereoChannel
    {
        Left,
        Right
    }

    public enum AudioEngineRole
    {
        Player,
        Recorder
    }

    /// <summary>
    /// The stereo pair of a four-channel device that a manager records from; any other value means all
    /// four channels.
    /// </summary>
    public enum AudioDeviceStereoChannel
    {
        Stereo1 = 1,
        Stereo2 = 2
    }

    /// <summary>
    /// Sample rates in Hz: a rate read as a number is cast to this type and back.
    /// </summary>
    public enum SampleRate
    {
        Sr8kHz = 8000
    }

    /// <summary>
    /// The number of channels of a stream.
    /// </summary>
    public enum AudioStreamMode
    {
        Mono = 1,
        Stereo = 2
    }

    public enum BitsPerSample
    {
        Bps16Bits = 16
    }

    internal static class HRESULT
    {
        internal const int S_OK = 0;
    }
}
