namespace NORRIRA.Equipment.LG.Utility.Net
{
    public enum ArpEntryType : byte
    {
        /// <summary>
        /// Stored as a byte; values start at 1, so 0 names no member.
        /// </summary>
        Other = 1,
        Invalid,
        Dynamic,
        Static,
        // The name the network connection executer gives a static entry.
        StaticEntry = Static
    }
}
