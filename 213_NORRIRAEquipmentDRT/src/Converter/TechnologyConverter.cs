/*
 * Maps a Technology, or its TechnologyDescriptor, to the adapter's Protocol code by comparing the
 * descriptor's Identity with the Identity of the known GSM, CDMA2000, WCDMA, WiMAX and LTE
 * descriptors. The Technology overload reads the descriptor and passes it to the descriptor
 * overload, and both return zero when nothing maps.
 */
namespace NORRIRA.Equipment.DRT.Converter
{
    using NORRIRA.Business;
    using NORRIRA.Equipment.DRT.API.Adapter;

    /// <summary>
    /// Class converting technologies to protocol code.
    /// </summary>
    internal static class TechnologyConverter
    {
        /// <summary>
        /// To the protocol code.
        /// </summary>
        /// <param name="technology">The technology.</param>
        /// <returns>The protocol code.</returns>
        internal static Protocol ToProtocolCode(this Technology technology)
        {
            // Zero is what the caller gets for a null technology.
            Protocol protocol = 0;

            if (technology != null)
            {
                protocol = technology.Descriptor.ToProtocolCode();
            }

            return protocol;
        }

        /// <summary>
        /// To the protocol code.
        /// </summary>
        /// <param name="technologyDescriptor">The technology.</param>
        /// <returns>The protocol code.</returns>
        internal static Protocol ToProtocolCode(this TechnologyDescriptor technologyDescriptor)
        {
            // Stays zero when the identity matches none of the five known descriptors.
            Protocol protocol = 0;

            if (technologyDescriptor.Identity == Gsm.TechnologyDescriptor.Identity)
            {
                protocol = Protocol.Gsm;
            }
            else if (technologyDescriptor.Identity == Cdma2000.TechnologyDescriptor.Identity)
            {
                // CDMA2000 maps to Protocol.Cdma.
                protocol = Protocol.Cdma;
            }
            else if (technologyDescriptor.Identity == Wcdma.TechnologyDescriptor.Identity)
            {
                // WCDMA maps to Protocol.Umts.
                protocol = Protocol.Umts;
            }
            else if (technologyDescriptor.Identity == Wimax.TechnologyDescriptor.Identity)
            {
                protocol = Protocol.Wimax;
            }
            else if (technologyDescriptor.Identity == Lte.TechnologyDescriptor.Identity)
            {
                protocol = Protocol.Lte;
            }

            return protocol;
        }
    }
}
