using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement
{
    public interface IStreamingQualityMeasurementFactory 
    {
        /// <summary>
        /// Has no waitRequestCount; use CreateVqmonTcpStreaming when the initial playout delay must
        /// be set.
        /// </summary>
        IStreamingQualityMeasurement CreateVqmon(ITracer tracer, int sessionId);

        /// <summary>
        /// Set "waitRequestCount" to specify the initial playout delay at index of waitRequestCount time data.
        /// </summary>
        IStreamingQualityMeasurement CreateVqmonTcpStreaming(ITracer tracer, int sessionId, int waitRequestCount);
    }
}
