namespace NORRIRA.Equipment.PCTEL
{
    /// <summary>
    /// The data channel of a scanner, as far as the EX detector names it (written: it stood nowhere): the channel
    /// category it is handed for such a channel (guess: the category's own name).
    /// </summary>
    internal static class DataChannelDescriptor
    {
        internal const string DataChannelType = "Data";
    }
}
