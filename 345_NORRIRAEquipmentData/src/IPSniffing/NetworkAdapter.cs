using System;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    /// <summary>
    /// The network adapter that a packet provider captures on, by its name, with the data channel's local addresses
    /// (written from IpSniffer, its caller; the class stood nowhere). Setting new addresses tells the provider.
    /// </summary>
    public class NetworkAdapter : IAdapter
    {
        private LocalIPAddresses localIpAddresses;

        public NetworkAdapter(string name)
        {
            this.Name = name;
        }

        public Action<LocalIPAddresses> OnLocalIpAddressesChanged { get; set; }

        public string Name { get; private set; }

        public LocalIPAddresses LocalIpAddresses
        {
            get
            {
                return this.localIpAddresses;
            }

            set
            {
                this.localIpAddresses = value;
                var handler = this.OnLocalIpAddressesChanged;
                if (handler != null)
                {
                    handler(value);
                }
            }
        }
    }
}
