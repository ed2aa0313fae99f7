/*
 * Message numbers for the network access service. Requests and indications get separate names even
 * where they share a number.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    enum MessageIdentity
    {
        Reset = 0,
        Abort = 1,
        SetEventReport = 2,
        /// <summary>
        /// Shares 2 with SetEventReport, so converting a received 2 to a name may give either.
        /// </summary>
        EventReportInd = 2,
        IndicationRegister = 3,
        /// <summary>
        /// Numbers below 32 cover Reset, Abort, event reporting and indication registration.
        /// </summary>
        GetSignalStrength = 32,
        PerformNetworkScan = 33,
        InitiateNetworkRegister = 34,
        InitiateAttach = 35,
        GetServingSystem = 36,
        /// <summary>
        /// Shares 36 with GetServingSystem, so the request and the indication cannot be told apart
        /// by value alone.
        /// </summary>
        ServingSystemInd = 36,
        GetHomeNetwork = 37,
        GetPreferredNetworks = 38,
        SetPreferredNetworks = 39,
        GetForbiddenNetworks = 40,
        SetForbiddenNetworks = 41,
        GetAccolc = 44,
        SetAccolc = 45,
        GetDeviceConfig = 47,
        SetDeviceConfig = 48,
        GetRfBandInfo = 49,
        GetAnAaaStatus = 50,
        SetSystemSelectionPreference = 51,
        GetSystemSelectionPreference = 52,
        SetDdtmPreference = 55,
        Ddtm = 56,
        GetOperatorNameData = 57,
        OperatorNameDataInd = 58,
        GetCspPlmnModeBit = 59,
        CspPlmnModeBitInd = 60,
        UpdateAkey = 61,
        Get3Gpp2SubscriptionInfo = 62,
        Set3Gpp2SubscriptionInfo = 63,
        GetalvoZoCaiRevision = 64,
        GetRtreConfig = 65,
        SetRtreConfig = 66,
        GetCellLocationInfo = 67,
        GetPlmnName = 68,
        BindSubscription = 69,
        /// <summary>
        /// From here the list leaves numeric order: 75 comes before 71 to 73, and 70 and 74 have no
        /// name.
        /// </summary>
        SetDualStandbyPreference = 75,
        DualStandbyPreferenceInd = 71,
        SubscriptionInfoInd = 72,
        GetModePreference = 73,
        /// <summary>
        /// These three fill the gaps at 42, 43 and 46 between the numbers listed above.
        /// </summary>
        SetTechnologyPreference = 42,
        GetTechnologyPreference = 43,
        GetNetworkSystemPreference = 46,
        NetworkTimeInd = 76,
        GetSystemInfo = 77,
        SysInfoInd = 78,
        GetSignalInfo = 79,
        ConfigSignalInfo = 80,
        SignalInfoInd = 81,
        GetErrorRate = 82,
        ErrorRateInd = 83,
        HdrSessionCloseInd = 84,
        HdrUatiUpdateInd = 85,
        GetHdrSubtype = 86,
        GetHdrColorCode = 87,
        GetCurrentAcqSysMode = 88,
        SetRxDiversity = 89,
        GetTxRxInfo = 90,
        UpdateAkeyExt = 91
    }
}
