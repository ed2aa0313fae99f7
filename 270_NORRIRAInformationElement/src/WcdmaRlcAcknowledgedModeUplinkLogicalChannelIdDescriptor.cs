/*
 * Provides one shared descriptor for the uplink logical channel id element, which works over byte
 * values. It declares the element's units and value range and rebuilds the element from a contract
 * holding a byte array. The attributes give the category, per-traffic-direction property access,
 * the contract type, the description identity and the radio technology.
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

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.WcdmaRlAma)]
    [MultiplePropertyAccessor(PropertyAccessorType.Fixed, InformationElementDimensionIdentity.TrafficDirection)]
    [ContractType(typeof(InformationElementContract<byte[]>))]
    [Description(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkLogicalChannelId)]
    [RadioTechnology(RadioTechnology.MsrWcdma)]
    public sealed partial class WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Gets the One And Only Instance.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Set once by the static constructor and returned by Instance.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The cast throws InvalidCastException for any contract other than the byte[] contract
        /// named in ContractType.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaRlcAcknowledgedModeUplinkLogicalChannelId((InformationElementContract<byte[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Adds one unit with no specific unit set, flagged as calculated, spanning 0 to 255,
            // which covers every byte value.
            Add(Unit.NotSet, 0, 255, UnitOptions.IsCalculated);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // The value range is set to 0 to 255 as well, the same span that OnAddUnits declared
            // for the unit.
            unitDescriptor.ValueRange.Set(0, 255);
        }

        /// <summary>
        /// Runs once, before the type is first used, so Instance is never read before it is
        /// assigned.
        /// </summary>
        static WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdDescriptor()
        {
            OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeUplinkLogicalChannelIdDescriptor();
        }
    }
}
