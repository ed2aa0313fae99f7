/*
 * Packet data states where Connected is 0, unlike ConnectionStatus, where it is 2.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    enum PacketDataConnectionState
    {
        Connected = 0x00,
        NotConnected = 0x01,
        Authenticating = 0x02,
        Suspended = 0x03
    }
}
