/*
 * Message numbers for the wireless data service. Two pairs of names share a number: 1 and 34.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    enum MessageIdentity
    {
        Reset = 0,
        SetEventReport = 1,
        EventReportInd = 1,
        Abort = 2,
        StartNetworkInterface = 32,
        StopNetworkInterface = 33,
        GetPacketServiceStatus = 34,
        /// <summary>
        /// Same number as GetPacketServiceStatus, so converting a 34 to a name may give either.
        /// </summary>
        GetPacketServiceStatusInd = 34,
        GetCurrentChannelRate = 35,
        GetPacketStatistics = 36,
        GoDormant = 37,
        GoActive = 38,
        CreateProfile = 39,
        ModifyProfileSettings = 40,
        DeleteProfile = 41,
        GetProfileList = 42,
        GetProfileSettings = 43,
        GetDefaultSettings = 44,
        GetRuntimeSettings = 45,
        SetMipMode = 46,
        GetMipMode = 47,
        GetDormancyStatus = 48,
        /// <summary>
        /// Numbers 49 to 52 and 54 to 67 have no name here.
        /// </summary>
        GetCallDuration = 53,
        GetCurrentDataBearerTechnology = 68,
        SetClientIPFamilyPreference = 77,
    }
}
