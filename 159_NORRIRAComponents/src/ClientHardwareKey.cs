using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Security.Cryptography;
using System.Net;
using System.DirectoryServices.AccountManagement;
namespace NORRIRA.Components
{
    /// <summary>
    /// This class hashes client pc's information.
    /// <par>
    /// The client hardware key is generated using various hardware
    /// and networking components of the client’s pc.
    /// For more information, refer the property level documentation.
    /// </par>
    /// </summary>
    internal sealed class ClientHardwareKey
    {
        /// <summary>
        /// The private constructor runs Collect, so the directory and network queries take place
        /// once, when this instance is created.
        /// </summary>
        private static readonly ClientHardwareKey _instance = new ClientHardwareKey();

        private bool _collected;
        private string _hostName;
        private string _domainName;
        private string _userName;
        private string _emailAddress;
        private string _emailDomain;
        private IEnumerable<NetworkAdapterInfo> _networkInterfaces;

        /// <summary>
        /// Get the Singleton instance.
        /// </summary>
        internal static ClientHardwareKey Instance
        {
            get { return _instance; }
        }
        /// <summary>
        /// Invokes the methods for collecting the list of client
        /// information used for the generation of the Client
        /// Hardware Key.
        /// </summary>
        internal bool Collect()
        {
            // This is cleared first so that a true result from an earlier run does not stand while
            // collection is repeated.
            Collected = false;
            Collected = CollectAll();
            return Collected;
        }

        /// <summary>
        /// Determines whether all the client information
        /// was collected or not.
        /// </summary>
        internal bool Collected
        {
            get
            {
                return _collected;
            }
            private set
            {
                _collected = value;
            }
        }
        /// <summary>
        /// Gets the client hardware host name.
        /// </summary>
        internal string HostName
        {
            get
            {
                return _hostName;
            }
            private set
            {
                _hostName = value;
            }
        }
        /// <summary>
        /// Gets the hashed host name of the client.
        /// </summary>
        internal string HostNameHash
        {
            get
            {
                // The hash is computed on every read; it is not cached.
                return GetHash(HostName);
            }
        }
        /// <summary>
        /// Gets the client hardware host domain name.
        /// </summary>
        internal string DomainName
        {
            get
            {
                return _domainName;
            }
            private set
            {
                _domainName = value;
            }
        }
        /// <summary>
        /// Gets the operating system current user name.
        /// </summary>
        internal string UserName
        {
            get
            {
                return _userName;
            }
            private set
            {
                _userName = value;
            }
        }
        /// <summary>
        /// Gets the hashed current user name.
        /// </summary>
        internal string UserNameHash
        {
            get
            {
                return GetHash(UserName);
            }
        }
        /// <summary>
        /// Gets the current user email address from
        /// the Active Directory service.
        /// </summary>
        internal string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            private set
            {
                _emailAddress = value;
            }
        }
        /// <summary>
        /// Gets the hashed current user email address.
        /// </summary>
        internal string EmailAddressHash
        {
            get
            {
                return GetHash(EmailAddress);
            }
        }
        /// <summary>
        /// Gets the current user email address domain
        /// name from the Active Directory service.
        /// </summary>
        internal string EmailDomain
        {
            get
            {
                return _emailDomain;
            }
            private set
            {
                _emailDomain = value;
            }
        }
        /// <summary>
        /// Gets the collection of client network interaces.
        /// </summary>
        internal IEnumerable<NetworkAdapterInfo> NetworkInterfaces
        {
            get
            {
                return _networkInterfaces;
            }
            private set
            {
                _networkInterfaces = value;
            }
        }

        /// <summary>
        /// Local constructor.
        /// Initializes the network and hardware related information collection and
        /// client pc's hardware key.
        /// </summary>
        private ClientHardwareKey()
        {
            Collect();
        }

        private bool CollectAll()
        {
            // Every step runs even after an earlier one fails, because each adds its own count
            // instead of short-circuiting. Success needs all four. A failed step does not clear
            // values stored by an earlier Collect.
            int _succeeded = Retrieve_user_information() ? 1 : 0;
            _succeeded += Retrieve_user_email_address() ? 1 : 0;
            _succeeded += Retrieve_host_information() ? 1 : 0;
            _succeeded += Retrieve_network_interface_information() ? 1 : 0;
            return _succeeded == 4;
        }
        /// <summary>
        /// Retrieves the client pc's user name using
        /// low-level operating system APIs and classes.
        /// </summary>
        /// <returns></returns>
        private bool Retrieve_user_information()
        {
            bool _result = false;
            try
            {
                UserName = System.Environment.UserName;
                _result = true;
            }
            catch (Exception)
            {
            }
            return _result;
        }
        /// <summary>
        /// Retrieves the client pc's user email information using
        /// AD service.
        /// </summary>
        /// <returns></returns>
        private bool Retrieve_user_email_address()
        {
            bool _result = false;
            try
            {
                // Any failure in the directory lookup is swallowed here and reported as false.
                string _email_address = UserPrincipal.Current.EmailAddress;
                if (!string.IsNullOrEmpty(_email_address))
                {
                    // The index comes from TextCodec.Transform. The domain is everything after it:
                    // with the separator at index 4 in a 10-character address, the domain is
                    // characters 5 to 9, which is 5 characters.
                    int _at_index = _email_address.IndexOf(TextCodec.Transform("⬩", 11113));
                    if (_at_index != -1)
                    {
                        // When the separator is the last character, the substring is empty, so no
                        // domain is stored and the method returns false.
                        string _address_domain = _email_address.Substring(_at_index + 1);
                        if (!string.IsNullOrEmpty(_address_domain))
                        {
                            EmailDomain = _address_domain;
                            _result = true;
                        }
                    }
                    // The address is stored even when no domain was found, so EmailAddress can be
                    // set while this method returns false and EmailDomain keeps its earlier value.
                    EmailAddress = _email_address;
                }
            }
            catch (Exception)
            {
            }
            return _result;
        }
        /// <summary>
        /// Retrieves the client pc's host information using
        /// low-level operating system APIs and classes.
        /// </summary>
        /// <returns></returns>
        private bool Retrieve_host_information()
        {
            bool _result = false;
            try
            {
                IPGlobalProperties _global_properties = IPGlobalProperties.GetIPGlobalProperties();
                this.HostName = _global_properties.HostName;
                DomainName = _global_properties.DomainName;
                _result = true;
            }
            catch (Exception)
            {
            }
            return _result;
        }
        /// <summary>
        /// Retrieves the client pc's network interfaces information
        /// using low-level operating system APIs and classes.
        /// </summary>
        /// <returns></returns>
        private bool Retrieve_network_interface_information()
        {
            try
            {
                IList<NetworkAdapterInfo> _interface_collection = new List<NetworkAdapterInfo>();

                foreach (NetworkInterface _network_interface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Loopback adapters are left out, as are adapters that report no physical
                    // address.
                    if (_network_interface.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        // PhysicalAddress.ToString gives hexadecimal digits with no separators
                        // between bytes.
                        string _physical_address = _network_interface.GetPhysicalAddress().ToString();
                        if (!string.IsNullOrEmpty(_physical_address))
                        {
                            IPInterfaceProperties _ip_properties = _network_interface.GetIPProperties();
                            if (_ip_properties != null)
                            {
                                // This stays false for adapters without IPv4 support or without
                                // IPv4 properties.
                                bool _is_dhcp_enabled = false;
                                if (_network_interface.Supports(NetworkInterfaceComponent.IPv4))
                                {
                                    IPv4InterfaceProperties _ipv4_interface_properties = _ip_properties.GetIPv4Properties();
                                    if (_ipv4_interface_properties != null)
                                    {
                                        _is_dhcp_enabled = _ipv4_interface_properties.IsDhcpEnabled;
                                    }
                                }
                                // The unicast, DNS and DHCP server lists may each be empty. The
                                // adapter is still recorded.
                                IList<string> _address_collection = new List<string>();
                                UnicastIPAddressInformationCollection _unicast_addresses = _ip_properties.UnicastAddresses;
                                if (_unicast_addresses != null && _unicast_addresses.Count > 0)
                                {
                                    foreach (UnicastIPAddressInformation _unicast_address in _unicast_addresses)
                                    {
                                        _address_collection.Add(_unicast_address.Address.ToString());
                                    }
                                }

                                IList<string> _dns_collection = new List<string>();
                                IPAddressCollection _dns_addresses = _ip_properties.DnsAddresses;
                                if (null != _dns_addresses && _dns_addresses.Count > 0)
                                {
                                    foreach (IPAddress _dns_address in _dns_addresses)
                                    {
                                        _dns_collection.Add(_dns_address.ToString());
                                    }
                                }

                                IList<string> _dhcp_address_collection = new List<string>();
                                IPAddressCollection _dhcp_server_addresses = _ip_properties.DhcpServerAddresses;
                                if (null != _dhcp_server_addresses && _dhcp_server_addresses.Count > 0)
                                {
                                    foreach (IPAddress _dhcp_server_address in _ip_properties.DhcpServerAddresses)
                                    {
                                        _dhcp_address_collection.Add(_dhcp_server_address.ToString());
                                    }
                                }
                                _interface_collection
                                    .Add(
                                            new NetworkAdapterInfo(
                                                            _network_interface.OperationalStatus,
                                                            _network_interface.NetworkInterfaceType,
                                                            _network_interface.Description,
                                                            _physical_address,
                                                            _is_dhcp_enabled,
                                                            _address_collection,
                                                            _dns_collection,
                                                            _dhcp_address_collection
                                                        )
                                        );
                            }
                        }
                    }
                }

                // The list is assigned only after every adapter has been examined. If an exception
                // stops the loop, the list from an earlier run stays in place.
                NetworkInterfaces = _interface_collection;
            }
            catch (Exception)
            {
            }

            // True only when at least one adapter passed the filters above.
            return NetworkInterfaces.Count() > 0;
        }
        /// <summary>
        /// Retrieves the hash value of the specifted text.
        /// </summary>
        /// <param name="text">Original text to retrieve the hash value.</param>
        /// <returns>Returns the hash value of the specified text.</returns>
        private static string GetHash(string text)
        {
            // Null or empty input gives an empty string rather than a hash, so a value that was
            // never collected hashes to "".
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            byte _result;
            StringBuilder _builder = new StringBuilder(string.Empty);
            using (SHA1CryptoServiceProvider _sha1 = new SHA1CryptoServiceProvider())
            {
                // The first two characters, or the only one for one-character text, are appended
                // before hashing. For example, "host" hashes "hostho" and "a" hashes "aa".
                string _suffix = ((text.Length > 1) ? text.Substring(0, 2) : text.Substring(0, 1));
                // Encoding.Unicode is UTF-16 little-endian, so "hostho" becomes 12 bytes. SHA-1
                // always yields 20 bytes, whatever the input length.
                byte[] _hash = _sha1.ComputeHash(Encoding.Unicode.GetBytes(text + _suffix));
                foreach (byte _hash_byte in _hash)
                {
                    _result = _hash_byte;
                    // Each of the 20 hash bytes is appended in turn, using the format string
                    // produced by TextCodec.Transform.
                    _builder.AppendFormat(TextCodec.Transform("␥⑮⑲⑬⑤␦⑬␣", 9310), _result);
                }
            }
            return _builder.ToString();
        }
    }
}
