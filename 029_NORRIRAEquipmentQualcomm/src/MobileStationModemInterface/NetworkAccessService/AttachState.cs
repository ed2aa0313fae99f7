/*
 * Packet attach state codes; zero means the state is unknown.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum AttachState
    {
        Unknown = 0x00,
        Attached = 0x01,
        Detached = 0x02
    }
}
