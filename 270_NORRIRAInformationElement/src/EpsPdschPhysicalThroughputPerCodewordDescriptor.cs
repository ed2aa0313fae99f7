/*
 * Describes the per-codeword PDSCH throughput element to the framework and rebuilds it from a
 * contract. The attributes declare two accessor dimensions, index 0 for the codeword swap flag and
 * index 1 for the codeword, and a contract that carries an IDictionary<int, double>. Instance
 * returns the single descriptor created when the class is initialized.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultidimensionalPropertyAccessor(PropertyAccessorType.SelectedSubscriber, 0, InformationElementDimensionIdentity.PdschCodewordSwapFlag)]
    [MiscCategory(MiscCategory.Throughput)]
    [Description(InformationElementIdentity.EpsPdschPhysicalThroughputPerCodeword)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.SelectedSubscriber, 1, InformationElementDimensionIdentity.PdschCodeword)]
    public sealed partial class EpsPdschPhysicalThroughputPerCodewordDescriptor : EpsThroughputDescriptorBase
    {
        private static readonly EpsPdschPhysicalThroughputPerCodewordDescriptor OneAndOnlyInstance = new EpsPdschPhysicalThroughputPerCodewordDescriptor();

        public static EpsPdschPhysicalThroughputPerCodewordDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the dictionary-typed contract named in ContractType; any other
            // contract type throws InvalidCastException.
            return new EpsPdschPhysicalThroughputPerCodeword((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }
    }
}
