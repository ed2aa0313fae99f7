/*
 * Base event data for streaming quality measurement results; it holds a
 * StreamingQualityMeasurementAlgorithm value that only derived classes can set through the
 * protected setter.
 */
using System;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement
{
    public abstract class QualityMeasurementResultArgs :
        EventArgs
    {
        private StreamingQualityMeasurementAlgorithm algorithm;

        public StreamingQualityMeasurementAlgorithm Algorithm
        {
            get
            {
                return algorithm;
            }

            protected set
            {
                algorithm = value;
            }
        }
    }
}
