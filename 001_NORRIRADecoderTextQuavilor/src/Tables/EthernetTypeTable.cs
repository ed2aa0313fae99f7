#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Quavilor.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Text;

    #region Class EthernetTypeTable

    /// <summary>
    /// This table provides the mapping between EthernetType code and corresponding type name
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EthernetTypeTable
    {
        #region Static Methods and Operators

        #region Public Methods

        /// <summary>
        /// Looks up for the type corresponding to the key.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The corresponding type (name) as string</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            return table.TryGetValue(key, out value) ? value : "Reserved";
        }

        #endregion

        #region Private Methods

        #region Static Constructor

        /// <summary>
        /// Initializes static members of the EthernetTypeTable class
        /// </summary>
        static EthernetTypeTable()
        {
            Dictionary<uint, string> d = new Dictionary<uint, string>();

            d.Add(0x00000800, "IP");
            d.Add(0x00000806, "ARP");
            d.Add(0x00000842, "Wake-On-LAN");
            d.Add(0x000022F3, "TRILL");
            d.Add(0x00006003, "DECnet");
            d.Add(0x00008035, "RARP");
            d.Add(0x0000809B, "Appletalk");
            d.Add(0x000080F3, "AARP");
            d.Add(0x00008100, "VLAN");
            d.Add(0x00008137, "Novell IPX");
            d.Add(0x00008138, "Novell IPX");
            d.Add(0x00008204, "QNX Qnet");
            d.Add(0x000086DD, "IPv6");
            d.Add(0x00008808, "EFC");
            d.Add(0x00008809, "Slow Protocols");
            d.Add(0x00008819, "CobraNet");
            d.Add(0x00008847, "MPLS - Unicast");
            d.Add(0x00008848, "MPLS - Multicast");
            d.Add(0x00008863, "PPPoE - Data");
            d.Add(0x00008864, "PPPoE - Control");
            d.Add(0x00008870, "Jumbo");
            d.Add(0x0000887B, "HomePlug");
            d.Add(0x0000888E, "PAE");
            d.Add(0x00008892, "Goose");
            d.Add(0x0000889A, "HyperSCSI");
            d.Add(0x000088A2, "A0E - MP");
            d.Add(0x000088A4, "EtherCAT");
            d.Add(0x000088A8, "A0E - SP");
            d.Add(0x000088AB, "Powerlink");
            d.Add(0x000088CC, "LLDP");
            d.Add(0x000088CD, "SERCOS III");
            d.Add(0x000088E1, "HomePlug AV");
            d.Add(0x000088E3, "MRP");
            d.Add(0x000088E5, "MAC Sec");
            d.Add(0x000088F7, "PTP");
            d.Add(0x00008902, "CFM");
            d.Add(0x00008906, "FCoE");
            d.Add(0x00008914, "FIP");
            d.Add(0x00008915, "RoCE");
            d.Add(0x0000892F, "HSR");
            d.Add(0x00009000, "Ethernet Loop");
            d.Add(0x00009100, "VLAN Double Tagging");
            d.Add(0x0000CAFE, "Veritas LLT");
            table = d;
        }

        #endregion

        #endregion

        #endregion

        #region PrivateData

        /// <summary>
        /// Lookup table
        /// </summary>
        private static Dictionary<uint, string> table;

        #endregion
    }

    #endregion
}
#pragma warning restore 1591
