/*
 * Switch that turns an indication off (0) or on (1).
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum IndicationState
    {
        Disable = 0x00,
        Enable = 0x01
    }
}
