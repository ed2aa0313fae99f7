using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Threading.Tasks;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Enums;
using NORRIRA.VqmonWrapper.Mixed;


namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement
{
    /// <summary>
    /// Packets go in through IndicatePacket; results come out through the Task methods and the
    /// delegate properties.
    /// </summary>
    public interface IStreamingQualityMeasurement : IDisposable
    {
        /// <summary>
        /// Process the packet and start streaming measurement
        /// </summary>
        int IndicatePacket(StreamingPacketEventArgs packet);

        /// <summary>
        /// Delays are whole seconds held as short, min before max. maxVideoPackets 1048575 is 2^20
        /// - 1, maxAudioPackets 32767 is 2^15 - 1. Optional parameter defaults are compiled into
        /// each caller, so changing them needs callers rebuilt.
        /// </summary>
        void ConfigureTcpPlayoutBuffer(short minDelayInSeconds, short maxDelayInSeconds, StreamPlayoutBufferMode bufferMode = StreamPlayoutBufferMode.NormalBufferMode, int maxVideoPackets = 1048575, int maxAudioPackets = 32767);

        /// <summary>
        /// Get the result
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<IEnumerable<QualityMeasurementResultArgs>> GetResults(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the interval results
        /// </summary>
        Task<IEnumerable<QualityMeasurementResultArgs>> GetIntervalResults(CancellationToken cancellationToken);

        /// <summary>
        /// On each measurement sample run it will raise OnSampleResult.
        /// </summary>
        EventHandler<QualityMeasurementResultArgs> OnSampleResult { get; set; }

        /// <summary>
        /// On start or stop a measurement session the state is change and OnStateChanged
        /// will be raised.
        /// </summary>
        EventHandler<QualityMeasurementResultArgs> OnStateChanged { get; set; }

        /// <summary>
        /// On streaming state change event.
        /// </summary>
        Action<HttpStreamingState, DataModel.UtcTime> OnStreamingStateChange { get; set; }

    }
}
