/*
 * Wraps a set of local IP addresses for binding sockets. The constructor caches the first IPv4 and
 * the first IPv6 address, and equality compares the address sets without regard to order.
 * GetBindingAddress picks the first local address that IsMatchingAddresses accepts for a
 * destination and throws when none does. Parse builds an instance from comma-separated text, and
 * the extension class gives null-tolerant access for tracing.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using NORRIRA.Business;

    [Serializable]
    public class LocalIPAddresses : IPAddresses
    {

        #region Constructs

        public LocalIPAddresses(params IPAddress[] addresses)
            : base(addresses)
        {
            foreach (var addr in addresses)
            {
                if (addr == null)
                {
                    continue;
                }

                if ((IpV4Address == null)
                && (addr.AddressFamily == AddressFamily.InterNetwork))
                {
                    IpV4Address = addr;
                }

                if ((IpV6Address == null)
                && (addr.AddressFamily == AddressFamily.InterNetworkV6))
                {
                    IpV6Address = addr;
                }
            }
        }

        #endregion

        #region Equality Operator Override

        public override bool Equals(object other)
        {
            var that = other as LocalIPAddresses;

            if ((object)that == null)
            {
                return (false);
            }
            if (this.Addresses.Count != that.Addresses.Count)
            {
                return (false);
            }
            if (this.Addresses.Any(addr => (that.Addresses.Contains(addr) == false)))
            {
                return (false);
            }

            return (true);
        }

        public override int GetHashCode()
        {
            // Summing is order-independent, so it agrees with Equals, which ignores order.
            return Addresses.Sum(a => a.GetHashCode());
        }

        public static bool operator == (LocalIPAddresses a, LocalIPAddresses b)
        {
            // This covers two nulls as well as the same instance. Exactly one null falls through
            // to false.
            if (ReferenceEquals(a, b))
            {
                return (true);
            }
            else if (((object)a != null) && ((object)b != null))
            {
                return (a.Equals(b));
            }
            else
            {
                return (false);
            }
        }

        public static bool operator != (LocalIPAddresses a, LocalIPAddresses b)
        {
            return (!(a == b));
        }

        #endregion

        #region Public Properties

        public IPAddress IpV4Address { get; private set; }
        public IPAddress IpV6Address { get; private set; }

        #endregion

        #region Public Methods

        public bool HasBindingAddress(IPAddress destination)
        {
            return (this.InternalGetBindingAddress(destination) != null);
        }

        /// <summary>
        /// Callers that cannot handle an exception should test HasBindingAddress first. A
        /// destination with no matching local address throws InvalidOperationException, and the
        /// message includes both sides.
        /// </summary>
        public IPAddress GetBindingAddress(IPAddress destination)
        {
            var binding = this.InternalGetBindingAddress(destination);

            if (binding != null)
            {
                return (binding);
            }
            else
            {
                var s = string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "This destination address({0}) does not match with local address({1}).",
                    destination.SafeToString(), this.ToString());
                throw new InvalidOperationException(s);
            }
        }

        public static LocalIPAddresses Parse(string text)
        {
            var addresses = new List<IPAddress>();

            foreach (var a in text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                addresses.Add(IPAddress.Parse(a.Trim()));
            }

            return (new LocalIPAddresses(addresses.ToArray()));
        }

        #endregion

        #region Private Methods

        private IPAddress InternalGetBindingAddress(IPAddress destination)
        {
            // The order of Addresses decides which address is chosen when several match.
            return (this.Addresses.FirstOrDefault(local => IsMatchingAddresses(local, destination)));
        }

        #endregion
    }

    /// <summary>
    /// Null-tolerant accessors: a null instance gives null, or "&lt;null&gt;" from SafeToString,
    /// instead of throwing.
    /// </summary>
    public static class LocalIPAddressesExtensions
    {
        public static IPAddress SafeGetIpV4Address(this LocalIPAddresses addresses)
        {
            if (addresses == null)
            {
                return (null);
            }
            else
            {
                return (addresses.IpV4Address);
            }
        }

        public static IPAddress SafeGetIpV6Address(this LocalIPAddresses addresses)
        {
            if (addresses == null)
            {
                return (null);
            }
            else
            {
                return (addresses.IpV6Address);
            }
        }

        public static string SafeToString(this LocalIPAddresses addresses)
        {
            if (addresses == null)
            {
                return ("<null>");
            }
            else
            {
                return (string.Format(
                    "Addresses={{{0}}}, Ver4={1}, Ver6={2}",
                    string.Join(",", addresses.Addresses.Select(address => address.SafeToString())),
                    addresses.IpV4Address.SafeToString(),
                    addresses.IpV6Address.SafeToString()));
            }
        }
    }
}
