/*
 * Describes the sub-band codeword element for LTE through its attributes, declaring numeric access
 * over multiple properties keyed by the CsgUE dimension. It adds no units or conversions of its
 * own.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [Description((InformationElementIdentity)57405u)]
    [MultiplePropertyAccessor(PropertyAccessorType.Numeric,
        InformationElementDimensionIdentity.CsgUE)]
    public sealed partial class EpsChannelQualityIndicatorSubBandCodeword1Descriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsChannelQualityIndicatorSubBandCodeword1Descriptor OneAndOnlyInstance;
        public static EpsChannelQualityIndicatorSubBandCodeword1Descriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Runs once, before the type is first used, so Instance is never null when read.
        /// </summary>
        static EpsChannelQualityIndicatorSubBandCodeword1Descriptor()
        {
            OneAndOnlyInstance = new EpsChannelQualityIndicatorSubBandCodeword1Descriptor();
        }
    }
}
