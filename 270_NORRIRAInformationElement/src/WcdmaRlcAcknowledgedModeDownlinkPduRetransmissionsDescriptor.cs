/*
 * Describes the downlink PDU retransmissions element, whose values travel as nullable double
 * arrays. It provides a shared instance and rebuilds elements from contracts. It also sets the
 * percentage unit to 0–100 with three coloured bands.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;

    [MultiplePropertyAccessor(PropertyAccessorType.FloatingPointNumber, DimensionIdentities.Cid)]
    [ContractType(typeof(Refinement.Contract.InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.Diagnostic)]
    [Description(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsInformationElementIdentity)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Quantitative)]
    [Group(GroupCategory.None)]
    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// This returns the single descriptor created by the static initializer.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// This sets the range from 0 to 100 and adds three bands. The first runs from 0 to 20 in
        /// green under the excellent-range label. The second runs from 20 to 50 in yellow under the
        /// same excellent-range label. The third runs from 50 to 100 in red under the poor-range
        /// label. The values 20 and 50 each end one band and start the next.
        /// </summary>
        protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 100.0);
            unitDescriptor.ValueRange.AddSubRange(0.0, 20.0, Strings.RequirementsExcellentRange, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20.0, 50.0, Strings.RequirementsExcellentRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50.0, 100.0, Strings.RequirementsPoorRange, Colors.Red);
        }

        /// <summary>
        /// The cast requires a double?[] contract. Any other contract type throws
        /// InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions((Refinement.Contract.InformationElementContract<double?[]>)informationElementContract);
        }

        /// <summary>
        /// This is created once, when the type is initialized.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsDescriptor OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsDescriptor();
    }
}
