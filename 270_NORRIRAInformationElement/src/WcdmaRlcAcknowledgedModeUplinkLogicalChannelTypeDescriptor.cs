/*
 * Provides one shared descriptor for the uplink logical channel type element, rebuilding it from a
 * contract holding an int array. It has no unit of its own, as shown by the NotApplicable type
 * argument, and the ContainedEnumeration attribute names WcdmaRlcLogicalChannelTypeValue as the
 * enum whose values those ints carry. The other attributes give the category, the group,
 * per-traffic-direction access, the description identity and the radio technology.
 */
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.None)]
    [MiscCategory(MiscCategory.WcdmaRlAma)]
    [Group(GroupCategory.Rlc)]
    [MultiplePropertyAccessor(PropertyAccessorType.Fixed, InformationElementDimensionIdentity.TrafficDirection)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    [Description(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelType)]
    [RadioTechnology(RadioTechnology.MsrWcdma)]
    [ContainedEnumeration(typeof(WcdmaRlcLogicalChannelTypeValue))]
    public sealed partial class WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Gets the One And Only Instance.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Set once in the static constructor, so every read of Instance returns the same object.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Throws InvalidCastException if the contract is not the int[] contract declared in
        /// ContractType.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeUplinkLogicalChannelType((InformationElementContract<int[]>)informationElementContract);
        }

        /// <summary>
        /// Runs once, before the type is first used, so the shared instance is ready before it is
        /// read.
        /// </summary>
        static WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeDescriptor()
        {
            OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeUplinkLogicalChannelTypeDescriptor();
        }
    }
}
