/*
 * Vqmon is a VqmonBase bound to a tracer and session id, with the base's third argument fixed to
 * false.
 */
using NORRIRA.VqmonWrapper.Mixed;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{

    public class Vqmon : VqmonBase
    {
        public Vqmon( ITracer tracer, int sessionId )
            : base( tracer, sessionId, false )
        {
        }
    }
}
