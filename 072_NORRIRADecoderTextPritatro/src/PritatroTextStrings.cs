namespace NORRIRA.Decoder.Text.Pritatro
{
    /// <summary>
    /// Field names and formats of the WCDMA report formatters (primary sync, random access, RRC state, transport channel
    /// statistics, H.223 mux). They stood nowhere and are written from the members' names. Guess: FormatMessageMethodKey is
    /// the key most of this part's formatters pass to TextUtility.GetFormatMessageMethod ("FormatMessage").
    /// </summary>
    internal static class PritatroTextStrings
    {
        public const string FormatMessageMethodKey = "FormatMessage";

        public const string ValueFormat = "{0}";
        public const string ValueAndDescriptionFormat = "{0} ({1})";
        public const string NotAvailableValueFormat = "{0} (Not available)";
        public const string PowerOffsetFormat = "{0} dB";
        public const string RelativePathDelayFormat = "{0} chips";

        public const string UarfcnField = "UARFCN";
        public const string UtraCarrierRssiField = "UTRA Carrier RSSI";
        public const string NumberOfDetectedSyncsField = "Number Of Detected Syncs";
        public const string DetectedSyncsArray = "Detected Syncs";
        public const string RelativePathDelayField = "Relative Path Delay";
        public const string RscpField = "RSCP";

        public const string PrachIndexField = "PRACH Index";
        public const string MessageLengthField = "Message Length";
        public const string PowerOffsetField = "Power Offset";
        public const string PrachBcField = "PRACH Bc";
        public const string PrachBdField = "PRACH Bd";
        public const string AccessClassesForSimArray = "Access Classes For SIM";
        public const string PreambleInitialPowerField = "Preamble Initial Power";
        public const string TransportChannelIdentityField = "Transport Channel Identity";
        public const string PrachAccessSlotField = "PRACH Access Slot For The First Transmission Of Preamble";
        public const string SfnForTheAichAquisitionField = "SFN For The AICH Acquisition";
        public const string SfnForTheFirstTransmissionOfPreambleField = "SFN For The First Transmission Of Preamble";
        public const string L1StatusField = "L1 Status";
        public const string AichAccessSlotField = "AICH Access Slot For AICH Acquisition";
        public const string NumberOfPreamblesField = "Number Of Preambles";
        public const string LastPreambleTransmitPowerField = "Last Preamble Transmit Power";

        public const string RrcStateField = "RRC State";

        public const string TrChNumbersField = "TrCH Numbers";
        public const string TrChTypeField = "TrCH Type";
        public const string TransportChannelsArray = "Transport Channels";
        public const string TrChIdField = "TrCH Id";
        public const string NrOfTrBlocksField = "Nr Of TrBlocks";

        public const string DataLengthField = "Data Length";
        public const string DataArray = "Data";
    }

    // Field names of the GSM/GPRS and RRC report formatters, written from their names as PritatroTextStrings is.

    internal static class SharedIEInMessage
    {
        public const string LogicalChannel = "Logical Channel";
        public const string UARFCN = "UARFCN";
    }

    internal static class SharedMessageType
    {
        public const string HeaderLengthOfLlcFrame = "Header Length Of LLC Frame";
    }

    internal static class CellInformationDataItems
    {
        public const string Arfcn = "ARFCN";
    }

    internal static class MessageStrings
    {
        public const string EmptyValue = "";
    }

    internal static class PritatroBcchBchDataItems
    {
        public const string PrimaryScramblingCode = "Primary Scrambling Code";
    }

    internal static class PritatroGsmPagingDataItems
    {
        public const string DownlinkSignalingCounter = "Downlink Signaling Counter";
    }

    internal static class PritatroL2PseudoLengthInMessage
    {
        public const string L2PseudoLengthDataItem = "L2 Pseudo Length";
    }

    internal static class PritatroL3RrcMessageReportDataItems
    {
        public const string PritatroDirectionInMessage = "Direction";
    }

    internal static class PritatroRlcMacULDLDataItems
    {
        public const string AccessBurstData = "Access Burst Data";
        public const string LengthOfRlcMacMessage = "Length Of RLC/MAC Message";
    }

    internal static class PritatroRrSysInfoDataItems
    {
        public const string SpecialCaseMessage = "Special Case Message";
        public const string SysInfoLength = "System Information Length";
    }

    internal static class PritatroSapiDataItems
    {
        public const string PritatroSapiDirection = "Direction";
        public const string UplinkLlcDlciSapi = "LLC DLCI SAPI";
    }
}
