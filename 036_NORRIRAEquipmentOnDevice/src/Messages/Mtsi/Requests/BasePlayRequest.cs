namespace NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests
{
    /// <summary>
    /// The repeat counts of a digital audio play request: play on until stopped, or stop playing. It stood nowhere:
    /// written from its caller (the VoIP voice quality session); the values are guesses (the largest count, none).
    /// </summary>
    public static class BasePlayRequest
    {
        public const byte InfinitePlay = byte.MaxValue;

        public const byte NoPlayback = 0;
    }
}
