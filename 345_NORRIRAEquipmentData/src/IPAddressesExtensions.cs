using System.Linq;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Container for extension methods regarding <see cref="NORRIRA.DataModel.IPAddresses"/> class instances.
    /// </summary>
    public static class IPAddressesExtensions
    {
        /// <summary>
        /// Returns a string representing the current network address. If the address is not assigned, an empty string is returned.
        /// </summary>
        /// <returns>A string representing the current network address; or an empty string if no network address was assigned.</returns>
        /// <param name="address">The address instance.</param>
        public static string SafeToString(this NORRIRA.DataModel.IPAddresses address)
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
        public static bool SafeIsAssigned(this NORRIRA.DataModel.IPAddresses address)
        {
            if (address == null)
            {
                return false;
            }
            return address.Addresses.Any(a => a != null && !a.IsIPv6LinkLocal);
        }
    }
}
