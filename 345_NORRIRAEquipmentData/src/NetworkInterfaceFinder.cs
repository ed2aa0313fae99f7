namespace NORRIRA.Equipment.Data
{
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using NORRIRA.DataModel;

    /// <summary>
    /// Class to find a network interface based on an IPAddress, a description or a friendly name.
    /// </summary>
    public class NetworkInterfaceFinder : INetworkInterfaceFinder
    {
        /// <summary>
        /// Finds the network interface.
        /// </summary>
        /// <param name="localIPAddress">The local IP address.</param>
        /// <returns>
        /// A <see cref="NetworkInterface"/> that corresponds to a network based on the specified IPAddress.
        /// </returns>
        public NetworkInterface FindNetworkInterface(IPAddress localIPAddress)
        {
            return
                NetworkInterface.GetAllNetworkInterfaces()
                                .Where(interfaces =>
                                            {
                                                if ((interfaces.OperationalStatus == OperationalStatus.Up) &&
                                                    (interfaces.GetIPProperties().UnicastAddresses.Count > 0))
                                                {
                                                    return interfaces.GetIPProperties().UnicastAddresses[0].Address.Equals(localIPAddress);
                                                }

                                                return false;
                                            }).FirstOrDefault();
        }

        /// <summary>
        /// Finds the network interface.
        /// </summary>
        /// <param name="description">The description of the network interface.</param>
        /// <returns>The <see cref="NetworkInterface"/> that corresponds to the description.</returns>
        public NetworkInterface FindNetworkInterface(string description)
        {
            return
                NetworkInterface.GetAllNetworkInterfaces().Where(
                    interfaces => interfaces.Description.StartsWith(description, System.StringComparison.OrdinalIgnoreCase)).OrderBy(
                        networkInterface => networkInterface.Description).FirstOrDefault();
        }

        /// <summary>
        /// Finds the network interface.
        /// </summary>
        /// <param name="friendlyName">The friendly name of the network interface.</param>
        /// <returns>The <see cref="NetworkInterface"/> that corresponds to the friendly name.</returns>
        public static NetworkInterface FindNetworkInterface(FriendlyName friendlyName)
        {
            return
                NetworkInterface.GetAllNetworkInterfaces().Where(
                    interfaces => interfaces.Description.StartsWith((string)(Term)friendlyName, System.StringComparison.OrdinalIgnoreCase)).OrderBy(
                        networkInterface => networkInterface.Description).FirstOrDefault();
        }
    }
}
