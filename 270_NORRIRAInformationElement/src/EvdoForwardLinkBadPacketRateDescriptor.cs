/*
 * Descriptor for the bad-packet-rate element, a percentage per part, with a shared instance built
 * by the static constructor. FromContract turns a stored contract back into an
 * EvdoForwardLinkBadPacketRate, and the ContractType attribute names the nullable double array
 * contract it expects.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoForwardLinkBadPacketRate)]
    [MeasurementCategory(MeasurementCategory.Current)]
    [MiscCategory(MiscCategory.ForwardLinkQuality)]
    [Group(GroupCategory.None)]
    [MultiplePropertyAccessor(PropertyAccessorType.Percent, InformationElementDimensionIdentity.Part)]
    [RadioTechnology(RadioTechnology.EvDo)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EvdoForwardLinkBadPacketRateDescriptor : PercentageDescriptorBase
    {
        private static readonly EvdoForwardLinkBadPacketRateDescriptor OneAndOnlyInstance;

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The explicit cast throws InvalidCastException when the contract is not an
            // InformationElementContract<double?[]>, so callers must pass the type named in the
            // ContractType attribute.
            return new EvdoForwardLinkBadPacketRate((InformationElementContract<double?[]>)contract);
        }

        public static EvdoForwardLinkBadPacketRateDescriptor Instance
        {
            get { return EvdoForwardLinkBadPacketRateDescriptor.OneAndOnlyInstance; }
        }

        static EvdoForwardLinkBadPacketRateDescriptor()
        {
            // Runs once before the first static member access, so Instance sees the assigned
            // object.
            EvdoForwardLinkBadPacketRateDescriptor.OneAndOnlyInstance = new EvdoForwardLinkBadPacketRateDescriptor();
        }
    }
}
