namespace NORRIRA.Equipment.Data.Http
{
    /// <summary>
    /// Bit values meant to be OR-ed, e.g. NoProxy | AutoDetect is 0x9.
    /// </summary>
    public enum PerConnFlags
    {
        NoProxy = 0x1,
        ProxyServer = 0x2,
        AutoProxyUrl = 0x4,
        AutoDetect = 0x8,
    }
}
