/*
 * Four measurement phases, numbered from zero: start, measuring, stop, timeout.
 */
namespace NORRIRA.DspFreeController
{
    public enum PesqMeasurementStatus
    {
        StartMeasure = 0,
        Measuring,
        StopMeasure,
        Timeout,
    }
}
