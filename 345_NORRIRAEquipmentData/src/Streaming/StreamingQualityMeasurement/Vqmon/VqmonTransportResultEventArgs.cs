/*
 * Transport result with no values of its own; its constructor only sets the Vqmon algorithm and
 * Transport type tags so handlers can recognize it.
 */
using System;
namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class VqmonTransportResultEventArgs : VqmonResultArgsBase
    {
        public VqmonTransportResultEventArgs()
            : base()
        {
            Algorithm = StreamingQualityMeasurementAlgorithm.Vqmon;
            Type = VqmonResultType.Transport;
        }
    }
}
