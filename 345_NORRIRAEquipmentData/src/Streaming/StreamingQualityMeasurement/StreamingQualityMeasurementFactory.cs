/*
 * Creates a new VQmon quality measurement on each call: a plain Vqmon for the session, or a
 * TcpYoutubeVqmon that also takes a wait request count. Nothing is cached or shared between calls.
 */
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement
{
    public class StreamingQualityMeasurementFactory : IStreamingQualityMeasurementFactory
    {
        #region Public Methods

        public IStreamingQualityMeasurement CreateVqmon( ITracer tracer, int sessionId )
        {
            return new Vqmon.Vqmon( tracer, sessionId );
        }

        /// <summary>
        /// waitRequestCount is passed through unchanged alongside the tracer and session id.
        /// </summary>
        public IStreamingQualityMeasurement CreateVqmonTcpStreaming( ITracer tracer, int sessionId, int waitRequestCount )
        {
            return new TcpYoutubeVqmon( tracer, sessionId, waitRequestCount );
        }

        #endregion
    }
}
