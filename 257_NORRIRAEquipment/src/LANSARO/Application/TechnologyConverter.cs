/*
 * Converts a technology, or its descriptor, to the protocol code the scanner application uses, by
 * comparing the descriptor's identity with the descriptor of each supported business technology in
 * turn.
 */
namespace NORRIRA.Equipment.PCTEL.Application
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application.Enums;

    internal static class TechnologyConverter
    {
        /// <summary>
        /// Extension form for a whole technology, which only forwards its Descriptor to the
        /// overload below.
        /// </summary>
        internal static ProtocolCode ToProtocolCode(this Technology technology)
        {
            return technology.Descriptor.ToProtocolCode();    
        }

        /// <summary>
        /// Casts both sides to UniqueDescriptor and compares their Identity values in a fixed
        /// order, so the first match wins; a descriptor that matches none of the eight technologies
        /// yields General. The CDMA technologies map to their standard names: Cdma2000 to Is2000,
        /// CdmaOne to Is95 and EvDo to Is856.
        /// </summary>
        internal static ProtocolCode ToProtocolCode(this TechnologyDescriptor technologyDescriptor)
        {
            ProtocolCode result = ProtocolCode.General;
            if (((UniqueDescriptor)technologyDescriptor).Identity == ((UniqueDescriptor)Business.Gsm.TechnologyDescriptor).Identity)
            {
                result = ProtocolCode.Gsm;
            }
            else if (((UniqueDescriptor)technologyDescriptor).Identity == ((UniqueDescriptor)Business.Wcdma.TechnologyDescriptor).Identity)
            {
                result = ProtocolCode.Wcdma;
            }
            else if (((UniqueDescriptor)technologyDescriptor).Identity == ((UniqueDescriptor)Business.TdScdma.TechnologyDescriptor).Identity)
            {
                result = ProtocolCode.TdScdma;
            }
            else if (((UniqueDescriptor)technologyDescriptor).Identity == ((UniqueDescriptor)Business.Wimax.TechnologyDescriptor).Identity)
            {
                result = ProtocolCode.Wimax;
            }
            else if (((UniqueDescriptor)technologyDescriptor).Identity == ((UniqueDescriptor)Business.Lte.TechnologyDescriptor).Identity)
            {
                result = ProtocolCode.Lte;
            }
            else if (((UniqueDescriptor)technologyDescriptor).Identity == ((UniqueDescriptor)Business.Cdma2000.TechnologyDescriptor).Identity)
            {
                result = ProtocolCode.Is2000;
            }
            else if (((UniqueDescriptor)technologyDescriptor).Identity == ((UniqueDescriptor)Business.CdmaOne.TechnologyDescriptor).Identity)
            {
                result = ProtocolCode.Is95;
            }
            else if (((UniqueDescriptor)technologyDescriptor).Identity == ((UniqueDescriptor)Business.EvDo.TechnologyDescriptor).Identity)
            {
                result = ProtocolCode.Is856;
            }

            return result;
        }
    }
}
