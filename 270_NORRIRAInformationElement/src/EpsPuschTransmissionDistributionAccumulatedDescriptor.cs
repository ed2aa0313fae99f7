/*
 * Describes the accumulated PUSCH transmission percentage distribution to the framework and
 * rebuilds it from a contract. The attributes give one accessor dimension, bandwidth in MHz, the
 * best-server, EPS, standard and throughput categories, and a double?[] contract. Instance returns
 * the single descriptor created when the class is initialized.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.SelectedSubscriber, InformationElementDimensionIdentity.BandwidthMhz)]
    [MeasurementCategory(MeasurementCategory.BestServer)]
    [RadioTechnology(RadioTechnology.Eps)]
    [Group(GroupCategory.Standard)]
    [Description(InformationElementIdentity.EpsPuschTransmissionDistributionAccumulated)]
    [MiscCategory(MiscCategory.Throughput)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsPuschTransmissionDistributionAccumulatedDescriptor : PercentageDescriptorBase
    {
        private static readonly EpsPuschTransmissionDistributionAccumulatedDescriptor OneAndOnlyInstance = new EpsPuschTransmissionDistributionAccumulatedDescriptor();

        public static EpsPuschTransmissionDistributionAccumulatedDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the double?[] contract named in ContractType; any other contract
            // type throws InvalidCastException.
            return new EpsPuschTransmissionDistributionAccumulated((InformationElementContract<double?[]>)contract);
        }
    }
}
