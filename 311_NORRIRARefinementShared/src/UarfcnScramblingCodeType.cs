namespace NORRIRA.Refinement.Shared.Event.Scanning
{
    /// <summary>
    /// Written: where MissingWcdmaIntraFrequencyNeighborComposer finds a scanned UARFCN and scrambling code (active set,
    /// neighbour list or neither); the enum stood nowhere. Members are those the composer names.
    /// </summary>
    internal enum UarfcnScramblingCodeType
    {
        Unknown,
        ActiveSet,
        ServingCell,
        MonitoredOtherCell,
        MonitoredServingCell
    }
}
