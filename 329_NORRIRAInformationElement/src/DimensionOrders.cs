namespace NORRIRA.InformationElement
{
    // Written: the WCDMA scanned scrambling code, scrambling code group and SIR descriptors give their two accessors'
    // dimension order by name (InformationElementDimensionId.UtranPilot / .UtranUarfcn), which stood nowhere. The
    // attribute takes the order as a number; the numbers follow the sibling WCDMA scanned descriptors (e.g.
    // WcdmaScannedPeakEcIoDescriptor: the pilot is dimension 0, the UARFCN dimension 1). Guess.
    internal static class InformationElementDimensionId
    {
        public const int UtranPilot = 0;
        public const int UtranUarfcn = 1;
    }
}
