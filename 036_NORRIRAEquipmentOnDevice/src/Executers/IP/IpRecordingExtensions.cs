/*
 * Translates IP sniffing settings into the numeric values used by an IP recording request: a
 * direction filter byte and a packet size.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.IP
{
    using Services;

    internal static class IpRecordingExtensions
    {
        /// <summary>
        /// UL maps to 1 and DL to 2; Both and any unlisted value give 0.
        /// </summary>
        internal static byte ToIpRecordingFilter(this IPSniffingFilter f)
        {
            byte filter = 0;

            switch (f)
            {
                case IPSniffingFilter.UL:
                    filter = 1;
                    break;
                case IPSniffingFilter.DL:
                    filter = 2;
                    break;
                case IPSniffingFilter.Both:
                    filter = 0;
                    break;
                default:
                    break;
            }

            return filter;
        }

        /// <summary>
        /// Each named size maps to its own number. SizeFull and any unlisted value both give 1500,
        /// so 1500 is the default.
        /// </summary>
        internal static ushort ToIpRecordingPacketSize(this IPSniffingPacketSize p)
        {
            ushort size = 0;

            switch (p)
            {
                case IPSniffingPacketSize.Size128:
                    size = 128;
                    break;
                case IPSniffingPacketSize.Size192:
                    size = 192;
                    break;
                case IPSniffingPacketSize.Size256:
                    size = 256;
                    break;
                case IPSniffingPacketSize.Size64:
                    size = 64;
                    break;
                case IPSniffingPacketSize.SizeFull:
                    size = 1500;
                    break;
                default:
                    size = 1500;
                    break;
            }

            return size;
        }
    }
}
