namespace NORRIRA.Business
{
    using System.Collections.Generic;

    /// <summary>
    /// Originating Spec.: 24.008 3GPP TS 24.008 V13.1.0 (2015-03)
    /// Technical Specification Group Core Network and Terminals; Mobile radio interface Layer 3 specification; Core network protocols; Stage 3(Release 13).
    /// Section 3.1.2.6 Protocol configuration options
    /// The "container identifier" (container ID) in the EPS is a two octet field that replaces the two octet
    /// PDP type field used in the GPRS. PDN type values are defined in 3GPP TS 36.413. Container ID is
    /// notated in hexadecimal character representation (also used in the content of message headers and
    /// subclauses 9.9.4.11).
    /// Three types of container identifiers are identified:
    /// - mobile station to network direction;
    /// - network to mobile station direction; and
    /// - network to network direction.
    /// The container identifier value is coded as a value between 0000-FFFF, where the values are coded as
    /// described below.
    /// In the mobile station to network direction, the following container identifier values are defined:
    /// FF00 to FFFF mobile station to an external packet data network.
    /// PDP type, Container ID and Mapping to PCO for Network to UE Direction
    /// The "container identifier" (container ID) in the EPS is a two octet field that replaces the two octet
    /// PDP type field used in the GPRS.
    /// Container ID is notated in hexadecimal character representation (also used in the content of message
    /// headers and subclauses 9.9.4.11). The container identifier value is coded as a value between 0000-
    /// FFFF, where the values are coded as described below.
    /// In the network to mobile station direction, the following container identifier values are defined:
    /// FF24:  Contains an IPv4 address allocated via NAS signalling
    /// FF57:  Contains an IPv6 address allocated via NAS signalling
    /// FF67:  Contains an IPv6 address allocated via NAS signalling and an IPv4 address allocated via NAS
    ///        signalling
    /// </summary>
    public static class ExtendsEpsPdnConnectionAddressTypeValue
    {
        private static Dictionary<EpsPdnConnectionAddressTypeValue, string> m_lookupTable;

        /// <summary>
        /// Converts an EpsPdnConnectionAddressTypeValue to its String equivalent.
        /// </summary>
        /// <param name="value">The PDN connection address type.</param>
        /// <returns>A string that represents the PDN connection address type.</returns>
        public static string StringValue(this EpsPdnConnectionAddressTypeValue value)
        {
            string stringValue;

            m_lookupTable.TryGetValue(value, out stringValue);

            return stringValue ?? string.Empty;
        }

        static ExtendsEpsPdnConnectionAddressTypeValue()
        {
            m_lookupTable = new Dictionary<EpsPdnConnectionAddressTypeValue, string>()
            {
                { EpsPdnConnectionAddressTypeValue.Invalid, "Invalid" },
                { EpsPdnConnectionAddressTypeValue.Ipv4, "IPv4" },
                { EpsPdnConnectionAddressTypeValue.Ipv6, "IPv6" },
                { EpsPdnConnectionAddressTypeValue.Ipv4Ipv6, "IPv4/IPv6" },
            };
        }
    }
}
