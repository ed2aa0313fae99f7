/*
 * Log filter levels climbing from None (0) to Low (5), with All at 0xFF above every other level.
 */
namespace NORRIRA.Equipment.LG.Messages.Enums
{
    /// <summary>
    /// Level for log filters.
    /// </summary>
    public enum DebugLevel
    {
        None = 0x00000000,
        Fatal = 0x00000001,
        Error = 0x00000002,
        High = 0x00000003,
        Mid = 0x00000004,
        Low = 0x00000005,
        All = 0x000000ff
    }
}
