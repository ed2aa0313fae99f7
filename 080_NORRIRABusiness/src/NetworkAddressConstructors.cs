namespace NORRIRA.Business
{
    public partial class NetworkAddress
    {
        /// <summary>
        /// Creates an empty, invalid <see cref="NetworkAddress"/>.
        /// </summary>
        public NetworkAddress()
        {
            Address = string.Empty;
        }

        /// <summary>
        /// Creates a <see cref="NetworkAddress"/> from an IP address or host name.
        /// </summary>
        /// <param name="address">The IP address or host name.</param>
        public NetworkAddress(string address)
        {
            Address = address;
        }
    }
}
