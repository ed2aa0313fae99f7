/*
 * Describes the uplink PDU retransmission element as a percentage over a nullable double array
 * contract, and provides one shared instance of that descriptor. OnPrepareUnit limits values to 0
 * to 100 and splits that span into three colored bands, and FromContract rebuilds the element from
 * a contract. The attributes give the category, the group, per-traffic-direction access, the
 * description identity and the radio technology.
 */
using System.Windows.Media;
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
    [MeasurementCategory(MeasurementCategory.None)]
    [MiscCategory(MiscCategory.WcdmaRlAma)]
    [Group(GroupCategory.Rlc)]
    [MultiplePropertyAccessor(PropertyAccessorType.FixedValueSetWithoutEnum, InformationElementDimensionIdentity.TrafficDirection)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkPduRetransmissions)]
    [RadioTechnology(RadioTechnology.MsrWcdma)]
    public sealed partial class WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Gets the One And Only Instance.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Set once by the static constructor and handed out through Instance.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The whole range is set first, and the three bands below are then laid over it.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Change ranges
            unitDescriptor.ValueRange.Set(0, 100);
            // The bands are added from low to high, so for example a value of 10 falls in green
            // and 35 falls in yellow.
            unitDescriptor.ValueRange.AddSubRange(0, 20, "0-20", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, "21-50", Colors.Yellow);
            // The red band runs up to 100, the top of the range set above.
            unitDescriptor.ValueRange.AddSubRange(50, 100, "51-100", Colors.Red);
        }

        /// <summary>
        /// Throws InvalidCastException if the contract is not the double?[] contract named in
        /// ContractType.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeUplinkPduRetransmissions((InformationElementContract<double?[]>)informationElementContract);
        }

        /// <summary>
        /// Runs once, before the type is first used, so the instance exists before Instance is
        /// read.
        /// </summary>
        static WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor()
        {
            OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor();
        }
    }
}
