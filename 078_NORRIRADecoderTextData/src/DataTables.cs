using System;
using System.Collections.Generic;
using System.Net;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    // Written for this build: the lookup tables that the data formatters (and 028's composers) call and that stood
    // nowhere. The IP protocol numbers and the BOOTP/DHCP options are the IANA assignments (RFC 790, RFC 2132); the WAP
    // versions are the WTP protocol version codes; the MMS statuses are the WAP service statuses (MMS runs over WAP;
    // guess). The failure and audio codec codes of the equipment stand nowhere: their tables hold no entries and show
    // the code as unknown (guess).

    /// <summary>IP protocol numbers (IPv4 Protocol, IPv6 Next Header).</summary>
    public static class PCM_PROTOCOLTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 1, "ICMP" },
            { 2, "IGMP" },
            { 4, "IP in IP" },
            { 6, "TCP" },
            { 17, "UDP" },
            { 41, "IPv6" },
            { 43, "IPv6 Routing Header" },
            { 44, "IPv6 Fragment Header" },
            { 47, "GRE" },
            { 50, "ESP" },
            { 51, "AH" },
            { 58, "ICMPv6" },
            { 59, "IPv6 No Next Header" },
            { 60, "IPv6 Destination Options" },
            { 0, "IPv6 Hop-by-Hop Options" },
            { 132, "SCTP" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Unknown";
        }
    }
    /// <summary>BOOTP/DHCP option codes.</summary>
    public static class PCM_BOOTP_OPTIONSTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "Pad" },
            { 1, "Subnet Mask" },
            { 2, "Time Offset" },
            { 3, "Router" },
            { 4, "Time Server" },
            { 5, "Name Server" },
            { 6, "Domain Name Server" },
            { 7, "Log Server" },
            { 12, "Host Name" },
            { 15, "Domain Name" },
            { 26, "Interface MTU" },
            { 28, "Broadcast Address" },
            { 42, "NTP Servers" },
            { 43, "Vendor Specific Information" },
            { 44, "NetBIOS Name Server" },
            { 46, "NetBIOS Node Type" },
            { 47, "NetBIOS Scope" },
            { 50, "Requested IP Address" },
            { 51, "IP Address Lease Time" },
            { 52, "Option Overload" },
            { 53, "DHCP Message Type" },
            { 54, "Server Identifier" },
            { 55, "Parameter Request List" },
            { 56, "Message" },
            { 57, "Maximum DHCP Message Size" },
            { 58, "Renewal Time Value" },
            { 59, "Rebinding Time Value" },
            { 60, "Vendor Class Identifier" },
            { 61, "Client Identifier" },
            { 255, "End" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Unknown";
        }
    }
    /// <summary>WTP protocol versions.</summary>
    public static class WapProtocolVersionTableTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0, "WAP 1.0" },
            { 1, "WAP 1.1" },
            { 2, "WAP 1.2" },
            { 3, "WAP 2.0" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "*** reserved ***";
        }
    }
    /// <summary>MMS service statuses (as the WAP service statuses; guess).</summary>
    public static class ServiceStatusMmsTableTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 1, "Connection established" },
            { 2, "Connection closed - user aborted" },
            { 3, "Connection closed - peer aborted" },
            { 4, "Connection closed - service error" },
            { 5, "Connection closed - comm error" },
        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "*** reserved ***";
        }
    }
    /// <summary>NDIS failure codes (none known).</summary>
    public static class NdisFailureTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {

        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Unknown";
        }
    }
    /// <summary>Session failure codes (none known).</summary>
    public static class SessionFailureTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {

        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Unknown";
        }
    }
    /// <summary>Video telephony failure codes (none known).</summary>
    public static class VideoTelephonyFailureTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {

        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Unknown";
        }
    }
    /// <summary>RAS failure codes (none known).</summary>
    public static class RasFailureTable
    {
        private static readonly Dictionary<uint, string> table = new Dictionary<uint, string>
        {

        };

        public static string Lookup(uint key)
        {
            string value;
            return table.TryGetValue(key, out value) ? value : "Unknown";
        }
    }
    /// <summary>Audio codec codes: the names of 080's AudioCodecType.</summary>
    public static class AudioCodecTable
    {
        public static string Lookup(uint key)
        {
            return Enum.IsDefined(typeof(AudioCodecType), (int)key) ? Enum.GetName(typeof(AudioCodecType), (int)key) : "Unknown";
        }
    }
}
