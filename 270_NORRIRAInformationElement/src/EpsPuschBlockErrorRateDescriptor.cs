/*
 * Describes the block error rate as a low-level LTE element read in percent. It provides one
 * shared instance and rebuilds rate elements from contracts of nullable double.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.LowLevel)]
    [SinglePropertyAccessor(PropertyAccessorType.Percent)]
    [Description(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschBlockErrorRate)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsPuschBlockErrorRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once with the type; Instance returns this same object.
        /// </summary>
        private static readonly EpsPuschBlockErrorRateDescriptor OneAndOnlyInstance = new EpsPuschBlockErrorRateDescriptor();
        
        public static EpsPuschBlockErrorRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        
        /// <summary>
        /// The cast expects the InformationElementContract&lt;double?&gt; named in the ContractType
        /// attribute, which EpsPuschBlockErrorRate.ToContract produces; any other contract type
        /// throws InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new EpsPuschBlockErrorRate((InformationElementContract<double?>)informationElementContract);
        }
    }
}
