using NORRIRA.VqmonWrapper.Transport;
using NORRIRA.VqmonWrapper.Mixed;
using NORRIRA.VqmonWrapper.PayloadManager;
using NORRIRA.VqmonWrapper.Common;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    using AudioPayLoad = VqmonWrapper.PayloadManager.ReceivedPayload<AudioStreamStatsResults>;

    public class Vqmon : VqmonBase
    {
        public Vqmon( ITracer tracer, int sessionId )
            : base( tracer, sessionId, false )
        {
        }
    }
}
