/*
 * Holds a host, given as a name or IP address, and a port, any of which may be absent.
 */
using System.Net;

namespace NORRIRA.Decoder.Messages.Sip.Header.Fields.Values
{
    public class HostPortValue
    {
        public string OptionalHostname { get; set; }
        public IPAddress OptionalIPAddress { get; set; }
        public ushort? OptionalPort { get; set; }
    }
}
