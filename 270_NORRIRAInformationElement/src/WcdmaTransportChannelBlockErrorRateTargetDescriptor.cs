using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Defines the NORRIRA Discovery Insight information element descriptor for WCDMA TrCH BLER target.
    /// </summary>
    /// <workitem>WI52690 - Create WCDMA TrCH BLER target IE</workitem>
    [MeasurementCategory(MeasurementCategory.Automatic)] // This element may be measured.
    [Description(InformationElementIdentity.WcdmaTransportChannelBlockErrorRateTarget)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [RadioTechnology(RadioTechnology.WCDMA)] // Related to WCDMA.
    [Group(GroupCategory.Automatic)]
    [MiscCategory(MiscCategory.WcdmaRlc)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.Multiple)]
    public sealed partial class WcdmaTransportChannelBlockErrorRateTargetDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static readonly WcdmaTransportChannelBlockErrorRateTargetDescriptor OneAndOnlyInstance = new WcdmaTransportChannelBlockErrorRateTargetDescriptor();

        /// <summary>
        /// Gets the singleton instance of this class.
        /// </summary>
        public static WcdmaTransportChannelBlockErrorRateTargetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <inheritdoc />
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new WcdmaTransportChannelBlockErrorRateTarget((InformationElementContract<double?[]>)informationElementContract);
        }

        /// <inheritdoc />
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);

            unitDescriptor.ValueRange.AddSubRange(0, 20, "< 20 % ", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, "20 - 50 % ", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, "> 50 % ", Colors.Red);
        }
    }
}
