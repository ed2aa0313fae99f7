namespace NORRIRA.Decoder.Messages.Rendalor
{
    using System;

    /// <summary>
    /// Enum for all MessageDirection defined
    /// </summary>
    public enum RendalorMessageDirection : int
    {
        /// <summary>
        /// Values 0, 1 and 2 follow declaration order; this enum has no invalid marker.
        /// </summary>
        FromScannerToPc,

        FromPcToScanner,

        Internal
    }
}
