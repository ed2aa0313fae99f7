namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Enums
{
    /// <summary>
    /// Buffer modes the Stream class supports
    /// </summary>
    public enum StreamPlayoutBufferMode
    {
        /// <summary>
        /// Normal mode with resequencing and retransmission ignorance. 
        /// Corresponds to Mumca version before vqmon.
        /// </summary>
        NormalBufferMode,
        /// <summary>
        /// Playout without resequencing. Combined with ignoring of retransmission packets it corresponds to
        /// Vqmon version before 1.6.0.
        /// </summary>
        NoResequencingBufferMode,

        /// <summary>
        /// Discard mode that always read total size of buffer in the first playout so second measurement 
        /// is started with empty buffer and next result calculations never fail.
        /// Combined with ignoring of retransmission packets it corresponds to Vqmon version 1.6.0 and later.
        /// </summary>
        DiscardBufferMode,

        /// <summary>
        /// TCP playout buffer that plays in real time (the default of the Vqmon base; written, the number is a guess).
        /// </summary>
        Realtime,

        /// <summary>
        /// TCP playout buffer counted in bytes (the YouTube TCP measurement; written, the number is a guess).
        /// </summary>
        Byte,

        /// <summary>
        /// TCP playout buffer tuned for the packet rate (the Youku session; written, the number is a guess).
        /// </summary>
        OptimizePacketRate
    }
}
