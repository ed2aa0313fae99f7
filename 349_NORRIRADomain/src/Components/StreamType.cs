namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// NotApplicable is value 0, so it is the default of an unset StreamType.
    /// </summary>
    public enum StreamType
    {
        NotApplicable,
        Stream1,
        Stream2,
        // Used by NORRIRA.AcuR2Api: a response not tied to a stream, and a command for no stream.
        Other,
        None,
        // Names NORRIRA.AcuDevices gives the two streams of an ACM chip and no stream (guess: media is the first
        // stream and voice the second).
        Media = Stream1,
        Voice = Stream2,
        StreamNone = None,
    }
}
