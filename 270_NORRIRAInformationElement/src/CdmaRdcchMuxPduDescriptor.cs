/*
 * Declares the descriptor for the CdmaRdcchMuxPdu element. Its attributes tie it to the
 * ChannelType enumeration, CDMA and EVDO, the setup group and low-level logging. It has
 * NotApplicable as its type argument and adds no units of its own.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ContainedEnumeration(typeof(ChannelType))]
    [Description(InformationElementIdentity.CdmaRdcchMuxPdu)]
    [GroupAttribute(GroupCategory.Setup)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.LowLevelLogging)]

    public sealed partial class CdmaRdcchMuxPduDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once, when the type is first used, so every reader of Instance shares this one
        /// descriptor.
        /// </summary>
        private static readonly CdmaRdcchMuxPduDescriptor OneAndOnlyInstance = new CdmaRdcchMuxPduDescriptor();

        public static CdmaRdcchMuxPduDescriptor Instance { get { return OneAndOnlyInstance; } }

    }
}
