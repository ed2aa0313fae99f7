/*
 * Error causes for the IP sniffer; only Unknown, value zero, exists.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    enum IPSnifferErrorType
    {
        Unknown = 0x0000,
    }
}
