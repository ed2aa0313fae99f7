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

        // The names that InternetSettingsWriter gives the same flags (as wininet's PROXY_TYPE_* names them).
        ProxyTypeDirect = NoProxy,
        ProxyTypeProxy = ProxyServer,
        ProxyTypeAutoProxyUrl = AutoProxyUrl,
        ProxyTypeAutoDetect = AutoDetect,
    }
}
