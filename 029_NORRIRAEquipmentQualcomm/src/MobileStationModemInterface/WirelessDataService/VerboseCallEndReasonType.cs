/*
 * Group that a verbose call end reason belongs to; codes 4 and 5 have no name.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    enum VerboseCallEndReasonType
    {
        None = 0x00,
        MobileIP = 0x01,
        Internal = 0x02,
        CallManagerDefined = 0x03,
        ThreeGPPSpecificationDefined = 0x06,
        PPP = 0x07
    }
}
