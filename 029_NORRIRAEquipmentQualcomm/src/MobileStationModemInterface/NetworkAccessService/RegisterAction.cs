/*
 * Chooses automatic (1) or manual (2) network registration.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum RegisterAction
    {
        AutoRegister = 0x01,
        ManualRegister = 0x02
    }
}
