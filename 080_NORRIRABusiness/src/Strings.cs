namespace NORRIRA.Business
{
    /// <summary>
    /// Display texts of the LTE (EPS) values: bandwidths, bearers, states, modulations and MIMO modes.
    /// </summary>
    internal static class Strings
    {
        internal const string Bandwidth1Point4MHz = "1.4 MHz";
        internal const string Bandwidth3MHz = "3 MHz";
        internal const string Bandwidth5MHz = "5 MHz";
        internal const string Bandwidth10MHz = "10 MHz";
        internal const string Bandwidth15MHz = "15 MHz";
        internal const string Bandwidth20MHz = "20 MHz";
        internal const string Network = "Network";
        internal const string UserEquipement = "User equipment";
        internal const string DefaultEpsBearer = "Default";
        internal const string DedicatedEpsBearer = "Dedicated";
        internal const string Deregistered = "Deregistered";
        internal const string RegisteredInitiated = "Registered initiated";
        internal const string Registered = "Registered";
        internal const string ServiceRequestInitiated = "Service request initiated";
        internal const string DeregisteredInitiated = "Deregistered initiated";
        internal const string TrackingAreaUpdateInitiated = "Tracking area update initiated";
        internal const string QpskModulation = "QPSK";
        internal const string _16QamModulation = "16QAM";
        internal const string _64QamModulation = "64QAM";
        internal const string Idle = "Idle";
        internal const string Connected = "Connected";
        internal const string Siso = "SISO";
        internal const string Simo = "SIMO";
        internal const string Port5Siso = "Port 5 SISO";
        internal const string Port5Simo = "Port 5 SIMO";
        internal const string TransportMode1 = "Transmission mode 1";
        internal const string TransportMode2 = "Transmission mode 2";
        internal const string TransportMode3 = "Transmission mode 3";
        internal const string TransportMode4 = "Transmission mode 4";
        internal const string TransportMode5 = "Transmission mode 5";
        internal const string TransportMode6 = "Transmission mode 6";
        internal const string TransportMode7 = "Transmission mode 7";
        internal const string Tx2Sfbc = "2 Tx SFBC";
        internal const string Tx2OpenLoopSm = "2 Tx open loop SM";
        internal const string Tx2ClosedLoopSmRank1 = "2 Tx closed loop SM rank 1";
        internal const string Tx2ClosedLoopSmRank2 = "2 Tx closed loop SM rank 2";
        internal const string Tx2MultiuserMimo = "2 Tx multi-user MIMO";
        internal const string Tx4SfbcFstd = "4 Tx SFBC-FSTD";
        internal const string Tx4OpenLoopSm = "4 Tx open loop SM";
        internal const string Tx4ClosedLoopSmRank1 = "4 Tx closed loop SM rank 1";
        internal const string Tx4ClosedLoopSmRank2 = "4 Tx closed loop SM rank 2";
        internal const string Tx4MultiuserMimo = "4 Tx multi-user MIMO";
    }

    /// <summary>
    /// Texts of the exceptions and traces of the positioning classes, and of the roaming states.
    /// </summary>
    internal static class Messages
    {
        internal const string PointsAreNull = "points";
        internal const string MinNumberOfPointsRequired = "At least three reference points are required.";
        internal const string PointCorrelationNotFound = "The top left, top right and bottom left reference points were not found.";
        internal const string InvalidBoundaryPositionSigns = "The boundary positions have invalid signs.";
        internal const string StringPositionNull = "position";
        internal const string StringGeographicalAreaNull = "area";
        internal const string RoamingStatusValue_Property_NotRegistered = "Not registered";
        internal const string RoamingStatusValue_Property_HomeNetwork = "Home network";
        internal const string RoamingStatusValue_Property_Roaming = "Roaming";
    }

    /// <summary>
    /// Unit texts that FileSize parses (upper case, as it compares them) and the texts of the mode values.
    /// </summary>
    internal static class Constants
    {
        internal const string StringBytesUnit = "B";
        internal const string StringKiloBytesUnit = "KB";
        internal const string StringMegaBytesUnit = "MB";
        internal const string StringGigaBytesUnit = "GB";
        internal const string StringTeraBytesUnit = "TB";
        internal const string StringNoService = "No service";
        internal const string StringNotAvailable = "N/A";
        internal const string StringPacketIdle = "Packet idle";
        internal const string StringPacketBurst = "Packet burst";
        internal const string StringLimited = "Limited";
        internal const string StringOk = "OK";
        internal const string StringScanning = "Scanning";
    }
}
