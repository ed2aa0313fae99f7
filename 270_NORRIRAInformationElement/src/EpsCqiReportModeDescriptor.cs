/*
 * Supplies the single shared descriptor for the CQI report mode element, classified by attributes
 * and tied to the EpsCqiReportModeValue enumeration. Unlike the other descriptors here, it adds no
 * units and sets no range, and its type argument is NotApplicable.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Once)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Physical)]
    [Description(InformationElementIdentity.EpsCqiReportMode)]
    [Group(GroupCategory.Generic)]
    [MeasurementCategory(MeasurementCategory.Reconfiguration)]
    [ContainedEnumeration(typeof(Business.EpsCqiReportModeValue))]
    public sealed partial class EpsCqiReportModeDescriptor
        : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EpsCqiReportModeDescriptor
            OneAndOnlyInstance;

        static EpsCqiReportModeDescriptor()
        {
            // Built once, before the first read of Instance.
            OneAndOnlyInstance = new EpsCqiReportModeDescriptor();
        }

        public static EpsCqiReportModeDescriptor
            Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
