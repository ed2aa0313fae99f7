/*
 * Radio technology codes for network access; 0 means no service, and 6 and 7 have no name.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum RadioInterface
    {
        NoService = 0x00,
        Cdma1x = 0x01,
        Cdma1xEvdo = 0x02,
        Amps = 0x03,
        Gsm = 0x04,
        Umts = 0x05,
        Lte = 0x08,
        Tdscdma = 0x09
    }
}
