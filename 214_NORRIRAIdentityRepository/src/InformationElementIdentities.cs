namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Written: named information element identities that the information element and refinement parts hand to
    /// their descriptors and composers (as MessageIdentities names message identities); it stood nowhere. Each
    /// name is the identity of the element it names. Parts add the names they use.
    /// </summary>
    public static class InformationElementIdentities
    {
        // 342 (position elements).
        public const InformationElementIdentity PositionAltitude = InformationElementIdentity.Altitude;
        public const InformationElementIdentity PositionLatitude = InformationElementIdentity.Latitude;
        public const InformationElementIdentity PositionLongitude = InformationElementIdentity.Longitude;
        public const InformationElementIdentity PositionGeographicalPosition = InformationElementIdentity.GeographicalPosition;
        public const InformationElementIdentity PositionPositionValid = InformationElementIdentity.PositionValid;
        public const InformationElementIdentity PositionPositionInvalid = InformationElementIdentity.PositionInvalid;
        public const InformationElementIdentity PositionQualityIndicator = InformationElementIdentity.QualityIndicator;

        // 329 (scanning elements).
        public const InformationElementIdentity EpsScannedBandwidth = InformationElementIdentity.EpsScannedBandwidth;
        public const InformationElementIdentity EpsScannedDelaySpread = InformationElementIdentity.EpsScannedDelaySpread;
        public const InformationElementIdentity EpsScannedRsrpDiversity = InformationElementIdentity.EpsScannedRsrpDiversity;
        public const InformationElementIdentity EpsScannedRsrqDiversity = InformationElementIdentity.EpsScannedRsrqDiversity;
        public const InformationElementIdentity WcdmaScannedSchTimeslotEsIo = InformationElementIdentity.WcdmaScannedSchTimeslotEsIo;
        public const InformationElementIdentity WcdmaScannedSchTimeslotNumberOfSegments = InformationElementIdentity.WcdmaScannedSchTimeslotNumberOfSegments;
        public const InformationElementIdentity WcdmaScannedSchTimeslotSegment = InformationElementIdentity.WcdmaScannedSchTimeslotSegment;
        public const InformationElementIdentity WcdmaScannedSchTimeslotTimeDifferenceToSecond = InformationElementIdentity.WcdmaScannedSchTimeslotTimeDifferenceToSecond;
        public const InformationElementIdentity WcdmaScannedSchTimeslotTimeDifferenceToThird = InformationElementIdentity.WcdmaScannedSchTimeslotTimeDifferenceToThird;
        public const InformationElementIdentity WcdmaScannedSchTimeslotUarfcn = InformationElementIdentity.WcdmaScannedSchTimeslotUarfcn;
        public const InformationElementIdentity WcdmaScannedScramblingCode = InformationElementIdentity.WcdmaScannedScramblingCode;

        // 311 (refinement shared). EquipmentDisconnected and the IeId names are the elements they name; an 'Interior' name
        // (EnterOrExitWhiteListComposer's) is the serving cell element itself (guess).
        public const InformationElementIdentity AdjacentMeasurementBcch = InformationElementIdentity.AdjacentMeasurementBcch;
        public const InformationElementIdentity AdjacentMeasurementTch = InformationElementIdentity.AdjacentMeasurementTch;
        public const InformationElementIdentity AmrCodecUsageDownlink = InformationElementIdentity.AmrCodecUsageDownlinkDescriptor;
        public const InformationElementIdentity EpsServingCellRrcCellIdentityInterior = InformationElementIdentity.EpsServingCell_RrcCellIdentity;
        public const InformationElementIdentity EpsServingCellTrackingAreaCodeInterior = InformationElementIdentity.EpsServingCellTrackingAreaCode;
        public const InformationElementIdentity EquipmentDisconnect = InformationElementIdentity.EquipmentDisconnect;
        public const InformationElementIdentity EquipmentDisconnected = InformationElementIdentity.EquipmentDisconnect;
        public const InformationElementIdentity GsmServingCellIdentityInterior = InformationElementIdentity.GsmServingCellIdentity;
        public const InformationElementIdentity IeIdCdmaPhoneStateIe = InformationElementIdentity.CdmaPhoneState;
        public const InformationElementIdentity IeIdCdmaRfChannel = InformationElementIdentity.CdmaRfChannel;
        public const InformationElementIdentity IeIdEquipmentDisconnect = InformationElementIdentity.EquipmentDisconnect;
        public const InformationElementIdentity IeIdEvdoAtState = InformationElementIdentity.EvdoAtState;
        public const InformationElementIdentity IeIdEvdoRevision = InformationElementIdentity.EvdoRevision;
        public const InformationElementIdentity IeIdRadioTechnology = InformationElementIdentity.RadioTechnology;
        public const InformationElementIdentity RadioTechnology = InformationElementIdentity.RadioTechnology;
        public const InformationElementIdentity RadioTechnologyInterior = InformationElementIdentity.RadioTechnology;
        public const InformationElementIdentity ServingLocationAreaCodeInterior = InformationElementIdentity.ServingLocationAreaCode;
        public const InformationElementIdentity ServingMobileCountryCodeInterior = InformationElementIdentity.ServingMobileCountryCode;
        public const InformationElementIdentity ServingMobileNetworkCodeInterior = InformationElementIdentity.ServingMobileNetworkCode;
        public const InformationElementIdentity TdscdmaSyncUplinkId = InformationElementIdentity.TdscdmaSyncUplinkId;
        public const InformationElementIdentity UtranServingCellRrcCellIdentityInterior = InformationElementIdentity.UtranServingCellRrcCellIdentity;
        public const InformationElementIdentity WcdmaPilotScan = InformationElementIdentity.WcdmaPilotScan;
        // 311: the TD-SCDMA neighbour CPI element (its descriptor's NeighborCpi); the CDMA/EV-DO RSSI scan (guess).
        public const InformationElementIdentity TdscdmaNeighborCpi = InformationElementIdentity.NeighborCpi;
        public const InformationElementIdentity ScanningCdmaEvdoRssiScanRssi = InformationElementIdentity.CdmaEvdoRssiScan;
        // 363 (NMEA position): the mode indicator, the context Deactivate event (305's DeactivateDescriptor, 114794), and the
        // element its fix validator reads beside the mode indicator, the fix indicator (guess: matched by use).
        public const InformationElementIdentity ModeIndicatorInformationElementType = InformationElementIdentity.ModeIndicator;
        public const InformationElementIdentity ContextDeactivateInformationElementType = InformationElementIdentity.Deactivate;
        public const InformationElementIdentity DateTimeHighResolutionInformationElementType = InformationElementIdentity.FixIndicator;

        // 064 (the MIVOTO target handover composer).
        public const InformationElementIdentity TvpMphState = InformationElementIdentity.TvpMphState;

        // 069 (the on-device HTTP IP service information composer).
        public const InformationElementIdentity FirstSynIdentity = InformationElementIdentity.FirstSyn;
        public const InformationElementIdentity HttpGetFirstPacketIdentity = InformationElementIdentity.HttpGetFirstPacket;
        public const InformationElementIdentity FirstHttpGetIdentity = InformationElementIdentity.FirstHttpGet;
    }
}
