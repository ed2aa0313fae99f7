/*
 * Declares the descriptor for the CdmaRfchMuxPdu element. Its attributes tie it to the ChannelType
 * enumeration, CDMA and EVDO, the setup group and low-level logging. It has NotApplicable as its
 * type argument and adds no units of its own.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ContainedEnumeration(typeof(ChannelType))]
    [Description(InformationElementIdentity.CdmaRfchMuxPdu)]
    [GroupAttribute(GroupCategory.Setup)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.LowLevelLogging)]
    
    public sealed partial class CdmaRfchMuxPduDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once, when the type is first used; Instance returns this same object every time.
        /// </summary>
        private static readonly CdmaRfchMuxPduDescriptor OneAndOnlyInstance = new CdmaRfchMuxPduDescriptor();

        public static CdmaRfchMuxPduDescriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
