/*
 * Data connection status codes 1 to 4; there is no 0, and Disconnected is 1.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    enum ConnectionStatus
    {
        Disconnected = 0x01,
        Connected = 0x02,
        Suspended = 0x03,
        Authenticating = 0x04
    }
}
