/*
 * Adds a VqmonResultType to the quality measurement result event data; as with Algorithm, only
 * derived classes can set it.
 */
using System;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public abstract class VqmonResultArgsBase :
        QualityMeasurementResultArgs
    {
        private VqmonResultType type;

        public VqmonResultType Type
        {
            get
            {
                return type;
            }

            protected set
            {
                type = value;
            }
        }
    }
}
