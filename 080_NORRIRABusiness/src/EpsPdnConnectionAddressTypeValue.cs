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
        Ipv4Ipv6 = 3
    }
}
