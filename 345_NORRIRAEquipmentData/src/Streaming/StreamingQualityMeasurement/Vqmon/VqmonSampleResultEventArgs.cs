namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    using System;
    using NORRIRA.VqmonWrapper.Mixed;
    using Equipment;

    /// <summary>
    /// The VQmon sample delivery result event arguments.
    /// </summary>
    public class VqmonSampleResultEventArgs : VqmonResultArgsBase
    {
        private SampleMetrics sampleMetrics;

        /// <summary>
        /// Initializes a new instance of the <see cref="VqmonSampleResultEventArgs"/> class.
        /// </summary>
        /// <param name="sampleMetrics">Sample metrics.</param>
        public VqmonSampleResultEventArgs(SampleMetrics sampleMetrics)
        {
            Type = VqmonResultType.Sample;
            Algorithm = StreamingQualityMeasurementAlgorithm.Vqmon;
            SampleMetrics = sampleMetrics;
        }

        /// <summary>
        /// Gets the (native) VQmon result structure.
        /// </summary>
        public SampleMetrics SampleMetrics
        {
            get
            {
                return sampleMetrics;
            }
            private set
            {
                sampleMetrics = value;
            }
        }
    }
}
