/*
 * Reads the source or destination address of a decoded IP message as an IPAddress. For IPv4 the
 * four address bytes are copied in header order, B1 first, into a new address. For IPv6 the
 * header's address is returned as is, and with neither header IPAddress.None is returned.
 */
namespace NORRIRA.Transformation.Data
{
    using System.Net;
    using NORRIRA.Decoder.Messages.Data;

    /// <summary>
    /// Extension class with methods on IpMessage level
    /// </summary>
    internal static class IPMessageExtension
    {
        internal static IPAddress GetSourceIPAddress(this IPMessage msg)
        {
            IPAddress address;
            if (msg.IPHeader.OptionalIPv4Header != null)
            {
                var ip = new byte[4];
                ip[0] = msg.IPHeader.OptionalIPv4Header.SourceAddrB1;
                ip[1] = msg.IPHeader.OptionalIPv4Header.SourceAddrB2;
                ip[2] = msg.IPHeader.OptionalIPv4Header.SourceAddrB3;
                ip[3] = msg.IPHeader.OptionalIPv4Header.SourceAddrB4;

                address = new IPAddress(ip);
            }
            else if (msg.IPHeader.OptionalIPv6Header != null)
            {
                address = msg.IPHeader.OptionalIPv6Header.SourceIpAddress;
            }
            else
            {
                address = IPAddress.None;
            }

            return address;
        }

        internal static IPAddress GetDestinationIpAddress(this IPMessage msg)
        {
            IPAddress address;
            if (msg.IPHeader.OptionalIPv4Header != null)
            {
                var ip = new byte[4];
                ip[0] = msg.IPHeader.OptionalIPv4Header.DestAddrB1;
                ip[1] = msg.IPHeader.OptionalIPv4Header.DestAddrB2;
                ip[2] = msg.IPHeader.OptionalIPv4Header.DestAddrB3;
                ip[3] = msg.IPHeader.OptionalIPv4Header.DestAddrB4;

                address = new IPAddress(ip);
            }
            else if (msg.IPHeader.OptionalIPv6Header != null)
            {
                address = msg.IPHeader.OptionalIPv6Header.DestinationIpAddress;
            }
            else
            {
                // IPAddress.None is also the wildcard key in FallbackSipIdentityFilter, so a
                // message without an IP header only matches port bindings registered for any
                // address.
                address = IPAddress.None;
            }

            return address;
        }
    }
}
