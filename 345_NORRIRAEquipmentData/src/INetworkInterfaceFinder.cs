using System.Net;
using System.Net.NetworkInformation;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Provides input dependency for finding local <see cref="NetworkInterface"/> instances.
    /// </summary>
    public interface INetworkInterfaceFinder
    {
        /// <summary>
        /// Finds the <see cref="NetworkInterface"/> that corresponds to the provided <see cref="IPAddress"/> interface address.
        /// If not found null is returned.
        /// </summary>
        /// <param name="localIPAddress">A local IP address that should match with a network interface.</param>
        /// <returns>Returns the matching network interface or null if not found.</returns>
        NetworkInterface FindNetworkInterface(
          IPAddress localIPAddress);

        /// <summary>
        /// Finds the <see cref="NetworkInterface"/> with a case insensitive match in its textual description.
        /// If not found null is returned.
        /// </summary>
        /// <param name="description">The network interface description. Typically used to specify the vendor of the interface.</param>
        /// <returns>Returns the matching network interface or null if not found.</returns>
        NetworkInterface FindNetworkInterface(
          string description);
    }
}
