/*
 * Declares the SINR list element as an HRPD radio measurement read through multiple double
 * accessors keyed by the EvdoCarrier dimension, and adds no units. The static constructor builds
 * the shared Instance once, before first use.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Hrpd)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [Description((InformationElementIdentity)4u)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double,
        InformationElementDimensionIdentity.EvdoCarrier)]
    public sealed partial class EvdoBestSINRDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EvdoBestSINRDescriptor OneAndOnlyInstance;
        public static EvdoBestSINRDescriptor Instance => OneAndOnlyInstance;

        static EvdoBestSINRDescriptor()
        {
            OneAndOnlyInstance = new EvdoBestSINRDescriptor();
        }
    }
}
