/*
 * Selected network family: 3GPP2 (1), 3GPP (2) or unknown (0).
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum SelectedNetwork
    {
        Unknown = 0x00,
        ThreeGpp2 = 0x01,
        ThreeGpp = 0x02
    }
}
