/*
 * Declares the usage-rate element as an LTE scanner radio measurement read through a single double
 * accessor. Percentage handling comes from PercentageDescriptorBase, and the static constructor
 * builds the shared instance once, before first use.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.Scanner)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [Group(GroupCategory.Radio)]
    [Description((InformationElementIdentity)57410u)]
    public sealed partial class EpsSrsUsageRateDescriptor : PercentageDescriptorBase
    {
        private static readonly EpsSrsUsageRateDescriptor OneAndOnlyInstance;
        public static EpsSrsUsageRateDescriptor Instance => OneAndOnlyInstance;

        static EpsSrsUsageRateDescriptor()
        {
            OneAndOnlyInstance = new EpsSrsUsageRateDescriptor();
        }
    }
}
