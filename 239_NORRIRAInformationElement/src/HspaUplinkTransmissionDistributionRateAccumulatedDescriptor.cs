/*
 * Describes the accumulated uplink transmission distribution as a set of 17 percentages on one 0
 * to 100 scale, and turns stored contracts back into elements. Accessor keys 0 to 16 label the
 * initial transmission, the 1st through 15th retransmissions and the residual errors. This matches
 * the 17 values that the distribution composer requires. ContractType names
 * InformationElementContract of nullable double arrays as the contract shape, and FromContract
 * casts to that type. One descriptor is built in the static constructor and returned by Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Properties;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaUplinkTransmissionDistributionRateAccumulated)]
    [SinglePropertyAccessor(0, "Initial Transmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(1, "1st Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(2, "2nd Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(3, "3rd Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(4, "4th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(5, "5th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(6, "6th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(7, "7th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(8, "8th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(9, "9th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(10, "10th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(11, "11th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(12, "12th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(13, "13th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(14, "14th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(15, "15th Retransmission", PropertyAccessorType.FormatLegendTable)]
    [SinglePropertyAccessor(16, "Residual Errors", PropertyAccessorType.FormatLegendTable)]
    [MeasurementCategory(MeasurementCategory.RadioAccesses)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.System)]
    [Group(GroupCategory.None)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class HspaUplinkTransmissionDistributionRateAccumulatedDescriptor : PercentageDescriptorBase
    {
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The explicit cast throws InvalidCastException for any contract that is not an
            // InformationElementContract<double?[]>, so only contracts of the declared
            // ContractType can be converted here.
            return new HspaUplinkTransmissionDistributionRateAccumulated((InformationElementContract<double?[]>)contract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Only the overall range is set here; unlike the single-rate descriptors, no coloured
            // sub-ranges or good and bad descriptions are added.
            unitDescriptor.ValueRange.Set(0.0, 100.0);
        }

        public static HspaUplinkTransmissionDistributionRateAccumulatedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static HspaUplinkTransmissionDistributionRateAccumulatedDescriptor()
        {
            OneAndOnlyInstance = new HspaUplinkTransmissionDistributionRateAccumulatedDescriptor();
        }

        private static readonly HspaUplinkTransmissionDistributionRateAccumulatedDescriptor OneAndOnlyInstance;
    }
}
