namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// A GSM frequency list IE, in any of its formats (3GPP TS 44.018, 10.5.2.13).
    /// </summary>
    public interface IFrequencyList
    {
        // The channels (ARFCNs) the list names; every format holds them (311's dedicated channel composer reads them).
        System.Collections.ObjectModel.ReadOnlyCollection<ushort> ChannelNumbers { get; }
    }

    /// <summary>
    /// An IE that holds a GSM frequency list.
    /// </summary>
    public interface IFrequencyListContainer
    {
        // The list in the bitmap 0 format, else in one of the others (311's dedicated channel composer reads them).
        IeFrequencyList_Bitmap0 OptionalBitmap0 { get; }

        IeFrequencyList_NotBitmap0 OptionalNotBitmap0 { get; }
    }
}
