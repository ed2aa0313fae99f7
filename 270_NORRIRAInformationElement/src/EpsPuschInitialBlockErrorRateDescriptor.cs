using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents the information element descriptor for the eps pusch initial block error rate and holds all
    /// static properties and methods of the requested information element.
    /// Information element descriptors characterize information elements. An information
    /// element can have several units. A descriptor instance can characterize any number
    /// of information element instances. On the other hand, as the descriptor bears no
    /// state and holds no information about actual measurement, an information element instance
    /// must have knowledge about its descriptor.
    /// Use information element descriptors when you create any kind of algorithm that only should interact
    /// with characteristics of information elements, like instantiate information elements on the fly.
    /// </summary>
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(Domain.Refinement.MiscCategory.EpsCell)]
    [Domain.Refinement.Description(InformationElementIdentity.EpsPuschInitialBlockErrorRate)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class EpsPuschInitialBlockErrorRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// This class represents the information element descriptor for the eps pusch initial block error rate and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        static readonly EpsPuschInitialBlockErrorRateDescriptor OneAndOnlyInstance = new EpsPuschInitialBlockErrorRateDescriptor();

        /// <summary>
        /// This class represents the information element descriptor for the eps pusch initial block error rate and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        public static EpsPuschInitialBlockErrorRateDescriptor Instance
        {
            // Returns the single instance built by the static initializer, shared by every initial
            // block error rate element.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// This class represents the information element descriptor for the eps pusch initial block error rate and holds all
        /// static properties and methods of the requested information element.
        /// Information element descriptors characterize information elements. An information
        /// element can have several units. A descriptor instance can characterize any number
        /// of information element instances. On the other hand, as the descriptor bears no
        /// state and holds no information about actual measurement, an information element instance
        /// must have knowledge about its descriptor.
        /// Use information element descriptors when you create any kind of algorithm that only should interact
        /// with characteristics of information elements, like instantiate information elements on the fly.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Units and value ranges are not added here; they come from PercentageDescriptorBase.
            // The contract must be InformationElementContract<double?>, matching ToContract, which
            // stores the rate in percent. The as cast turns any other contract type into null.
            return new EpsPuschInitialBlockErrorRate(contract as InformationElementContract<double?>);
        }
    }
}
