/*
 * Quality measurement algorithm for streaming: none, Mumca or Vqmon.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement
{
    public enum StreamingQualityMeasurementAlgorithm
    {
        None,
        Mumca,
        Vqmon,
    }
}
