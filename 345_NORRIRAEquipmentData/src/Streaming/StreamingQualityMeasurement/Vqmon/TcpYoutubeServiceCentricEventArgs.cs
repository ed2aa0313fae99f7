
/*
 * Wraps a streaming monitor as the payload of a VQMON result event, with algorithm and result type
 * reset to None.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// Arguments for TCP Youtube service centric VQMON result event
    /// </summary>
    public class TcpYoutubeServiceCentricEventArgs : VqmonResultArgsBase
    {
        #region Private data
        private IStreamingMonitor streamingMonitor;
        #endregion

        #region Constructor
        public TcpYoutubeServiceCentricEventArgs(IStreamingMonitor streamingMonitor)
            :base()
        {
            // These assignments run after the base constructor, so they replace any values it set.
            Algorithm = StreamingQualityMeasurementAlgorithm.None;
            Type = VqmonResultType.None;
            // A null monitor is stored as given; nothing checks it.
            StreamingMonitor = streamingMonitor;
        }
        #endregion

        #region Public interface
        public IStreamingMonitor StreamingMonitor
        {
            get { return this.streamingMonitor; }
            // The private setter means only this class can change the monitor after construction.
            private set { this.streamingMonitor = value; }
        }
        #endregion
    }
}
