// Written: more of the part's fault texts, under the names of the tables that files of several file ranges read them
// from (Fault, IeQualCommStatics, MessageStrings, Resources, Properties.Resources); none stood anywhere. Each text is
// written in its plainest form from its name and the check that uses it (where the name is garbled, from the check).
// Resources.GetString reads a text by its resource key: the key is handed on as the text.
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>The kinds of range fault that a check reports.</summary>
    internal static class Fault
    {
        internal const string Value = "Value out of the allowed range";
        internal const string Constraint = "Value constrained to the maximum";
    }

    /// <summary>Fault texts of the signalling preambles.</summary>
    internal static class IeQualCommStatics
    {
        internal const string DIRECTION_TEXT = "Direction";
        internal const string LOG_CHAN_TYPE_TEXT = "Logical channel type";
        internal const string RB_ID_TEXT = "Radio bearer id";
        internal const string RANGE_0_TO_1 = "0..1";
        internal const string RANGE_0_TO_10 = "0..10";
        internal const string RANGE_0_TO_31 = "0..31";
    }

    /// <summary>Fault texts of the PUCCH configuration and the TD-SCDMA downlink BLER.</summary>
    internal static class MessageStrings
    {
        internal const string AllowedRangeFaulWarningMessage = "Value outside the allowed range";
        internal const string DataErrorFaultWarning = "Data error";
        internal const string ValueFaultWarning = "Value fault";
        internal const string String_TDSCDMA_L1_DL_BLER = "TD-SCDMA L1 DL BLER";
        internal const string String_TDSCDMA_UNRECOGNIZED_CONTENT_VERSION_FOR_PARENT = "Unrecognized content version";
    }

    /// <summary>Fault texts of the search requests, the RLC and the service configuration.</summary>
    internal static class Resources
    {
        internal const string CdmaLte_HalfGapWarning = "Half gap out of range";
        internal const string CdmaLte_IsPublicSafetyWarning = "Value out of range";
        internal const string CdmaLte_MIMOWarning = "Number of subframes in the search window out of range";
        internal const string CdmaLte_MaxSssPksWarning = "Maximum SSS peaks out of range";
        internal const string CdmaLte_NumBlockedCellsWarning = "Number of blocked cells out of range";
        internal const string CdmaLte_PrimaryScramblingCodeWarning = "Primary scrambling code out of range";
        internal const string CdmaLte_PublicSafetyWarning = "Maximum results out of range";
        internal const string CdmaLte_StrayVoiceWarning = "Value out of range";
        internal const string CdmaLte_WarningValueOutOfRange = "Value out of range";
        internal const string Enumeration = "Enumeration";
        internal const string EnumerationInValid = "Invalid enumeration value";
        internal const string ExpectedRange = "Expected range";
        internal const string NumberOfEntitiesOutsideAllowedRange = "Number of entities outside the allowed range";
        internal const string Text_20032 = "Number of tasks";
        // The WCDMA overall status report's checks.
        internal const string InvalidFormatFaultText = "Invalid format";
        internal const string InvalidVersionFaultDescriptionText = "Unsupported version";
        internal const string MaxElementsFaultDescriptionText = "More elements than the maximum";

        /// <summary>A text read by its resource key: the key is handed on.</summary>
        internal static string GetString(string key)
        {
            return key;
        }
    }
}

namespace NORRIRA.Decoder.Messages.Qualcomm.Properties
{
    /// <summary>Fault texts of the generalized searcher's QPCH, the MAC logical channels and the QChat messages.</summary>
    internal static class Resources
    {
        internal const string BI_PowerLevel_Range_Description = "BI power level out of range";
        internal const string BI_PowerLevel_Range_UnitType = "dB";
        internal const string BI_Supported_Range_Description = "BI supported out of range";
        internal const string BI_Supported_Range_UnitType = "Boolean";
        internal const string BI_WalshCode_Range_Description = "BI Walsh code out of range";
        internal const string BI_WalshCode_Range_UnitType = "Code";
        internal const string CCI_PowerLevel_Range_Description = "CCI power level out of range";
        internal const string CCI_PowerLevel_Range_UnitType = "dB";
        internal const string CCI_Supported_Range_Description = "CCI supported out of range";
        internal const string CCI_Supported_Range_UnitType = "Boolean";
        internal const string CCI_WalshCode_Range_Description = "CCI Walsh code out of range";
        internal const string CCI_WalshCode_Range_UnitType = "Code";
        internal const string PI_PowerLevel_Range_Description = "PI power level out of range";
        internal const string PI_PowerLevel_Range_UnitType = "dB";
        internal const string PI_WalshCode_Range_Description = "PI Walsh code out of range";
        internal const string PI_WalshCode_Range_UnitType = "Code";
        internal const string PilotPN_Range_Description = "Pilot PN out of range";
        internal const string PilotPN_Range_UnitType = "PN";
        internal const string Position_Range_Description = "Position out of range";
        internal const string Position_Range_UnitType = "Position";
        internal const string SlotNumber_Range_Description = "Slot number out of range";
        internal const string SlotNumber_Range_UnitType = "Slot";
        internal const string Status_Range_Description = "Status out of range";
        internal const string Status_Range_UnitType = "Status";
        internal const string Type_Range_Description = "Type out of range";
        internal const string Type_Range_UnitType = "Type";
        internal const string DetenumluoExceedsMaximum = "Number of transport channels exceeds the maximum";
        internal const string tfvbuDetenumluo = "Number of transport channels";
        internal const string DecipherModeSbypc = "Ciphering mode out of range";
        internal const string vhbifDecipherMode = "Ciphering mode";
        internal const string DetciphrionIdYnpnq = "Ciphering id out of range";
        internal const string adwncDetciphrionId = "Ciphering id";
        internal const string QChatInitialPTTStatus = "QChat initial PTT status";
        internal const string RtpPayloadType = "RTP payload type";
        internal const string RtpProtocolVersionFaultError = "Unsupported RTP protocol version {0}";
    }
}
