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
    }
}
