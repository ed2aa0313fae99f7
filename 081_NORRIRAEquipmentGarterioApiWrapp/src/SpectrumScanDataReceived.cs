/*
 * Callback signature registered through OnSpectrumScanDataReceived to receive spectrum results.
 */
namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    internal delegate void SpectrumScanDataReceived(ref SpectrumScanDataRespArgs args);
}
