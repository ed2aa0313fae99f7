/*
 * Chooses whether a setting change lasts until the next power cycle (0) or permanently (1).
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum ChangeDuration
    {
        PowerCycle = 0x00,
        Permanent = 0x01
    }
}
