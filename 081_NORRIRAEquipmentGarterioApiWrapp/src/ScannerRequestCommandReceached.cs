/*
 * Callback signature the DLL uses to deliver request commands, passed by reference.
 */
namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    internal delegate void ScannerRequestCommandReceived(ref ScannerRequestCommandArgs args);
}
