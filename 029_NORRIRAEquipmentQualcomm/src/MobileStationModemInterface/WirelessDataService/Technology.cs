/*
 * Data network family: ThreeGpp is 0 and ThreeGppTwo is 1.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    enum Technology
    {
        ThreeGpp = 0x00,
        ThreeGppTwo = 0x01
    }
}
