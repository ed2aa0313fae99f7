namespace NORRIRA.Business
{
    public enum EpsPdnConnectionAddressTypeValue
    {
        Invalid = 0,
        Ipv4 = 1,
        Ipv6 = 2,
        /// <summary>
        /// Ipv4Ipv6 (3) equals Ipv4 | Ipv6 numerically.
        /// </summary>
        Ipv4Ipv6 = 3,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Ipv4HezaAddressIpAddressesAreSpecifiedValue = 4,
        Ipv6HezaAddressIpAddressesAreSpecifiedValue = 5,
        Ipv4Ipv6HezaAddressIpAddressesAreSpecifiedValue = 6,
    }
}
