using System.Linq;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Container for extension methods regarding <see cref="NORRIRA.DataModel.IPAddresses"/> class instances.
    /// </summary>
    public static class IPAddressesExtensions
    {
        /// <summary>
        /// Determines whether the address is private (RFC 1918 for IPv4: 10/8, 172.16/12, 192.168/16; RFC 4193 for IPv6:
        /// fc00::/7), or loopback (written from its callers; it stood nowhere).
        /// </summary>
        public static bool IsPrivateNetwork(this System.Net.IPAddress address)
        {
            if (address == null)
            {
                return false;
            }

            if (System.Net.IPAddress.IsLoopback(address))
            {
                return true;
            }

            var bytes = address.GetAddressBytes();
            if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
            {
                return bytes[0] == 10 || (bytes[0] == 172 && (bytes[1] & 0xF0) == 16) || (bytes[0] == 192 && bytes[1] == 168);
            }

            return (bytes[0] & 0xFE) == 0xFC;
        }

        /// <summary>
        /// Returns the address as a string, or an empty string if it is null (written from its callers, which call it on
        /// single addresses; it stood nowhere).
        /// </summary>
        public static string SafeToString(this System.Net.IPAddress address)
        {
            return address == null ? string.Empty : address.ToString();
        }

        /// <summary>
        /// Returns a string representing the current network address. If the address is not assigned, an empty string is returned.
        /// </summary>
        /// <returns>A string representing the current network address; or an empty string if no network address was assigned.</returns>
        /// <param name="address">The address instance.</param>
        public static string SafeToString(this IPAddresses address)
        {
            if (address == null)
            {
                return string.Empty;
            }
            return address.ToString();
        }

        /// <summary>
        /// Determines whether the current <paramref name="address"/> holds at least one address that is not an IPv6 link-local address.
        /// If the <paramref name="address"/> instance is null, <see langword="false"/> is returned.
        /// </summary>
        /// <param name="address">The address instance.</param>
        /// <returns><see langword="true"/> if this instance is assigned to an actual adapter; otherwise, <see langword="false"/>.</returns>
        public static bool SafeIsAssigned(this IPAddresses address)
        {
            if (address == null)
            {
                return false;
            }
            return address.Addresses.Any(a => a != null && !a.IsIPv6LinkLocal);
        }
    }
}
