/*
 * Packet service action codes: 1 attaches and 2 detaches.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum PsAction
    {
        Attach = 0x01,
        Detach = 0x02
    }
}
