/*
 * Radio technology codes for device management; 3, 6 and 7 have no name.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService
{
    enum RadioInterface
    {
        Cdma2000 = 0x01,
        EvDo = 0x02,
        Gsm = 0x04,
        Umts = 0x05,
        Lte = 0x08,
        TdScdma = 0x09
    }
}
