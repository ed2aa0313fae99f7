namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// The texts the streaming player monitor traces and searches (written from StreamingPlayerMonitor, its caller).
    /// </summary>
    internal static class DebugMessage
    {
        public const string StreamingSegmentation = "Streaming TCP segment arrived out of order; kept until its predecessor arrives.";

        /// <summary>The end of an HTTP header: the payload starts 4 characters after it.</summary>
        public const string DoubleEndline = "\r\n\r\n";
    }
}
