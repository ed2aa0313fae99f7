/*
 * Callback signature through which the DLL delivers scanner information, passed by reference.
 */
namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    internal delegate void ScannerInfoReceived(ref ScannerInfoResponseArgs args);
}
