/*
 * Describes the HspaTransportBlockSizeMinCurrent information element, whose contract carries a
 * dictionary from int to int. It turns such a contract into that element and exposes one shared
 * descriptor through Instance.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaTransportBlockSizeMinCurrent)]
    [ContractType(typeof(InformationElementContract<IDictionary<int,int>>))]
    public sealed partial class HspaTransportBlockSizeMinCurrentDescriptor : HspaTransportBlockSizeMetricIntDescriptorBase
    {
        private static readonly HspaTransportBlockSizeMinCurrentDescriptor OneAndOnlyInstance = new HspaTransportBlockSizeMinCurrentDescriptor();
        public static HspaTransportBlockSizeMinCurrentDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override global::NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast assumes the contract is the dictionary-typed form named in ContractType.
            // Any other contract type throws InvalidCastException.
            return new HspaTransportBlockSizeMinCurrent((InformationElementContract<IDictionary<int,int>>)contract); 
        }
    }
}
