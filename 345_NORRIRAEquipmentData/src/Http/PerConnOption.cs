/*
 * Per-connection setting identifiers: flags, proxy server, proxy bypass list and auto-config URL.
 */
namespace NORRIRA.Equipment.Data.Http
{
    public enum PerConnOption
    {
        Flags = 1,
        ProxyServer = 2,
        ProxyBypass = 3,
        AutoConfigUrl = 4,
    }
}
