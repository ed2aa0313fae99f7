using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for ApplicationLayerThroughputUplink information element 
    /// </summary>    
    [SinglePropertyAccessorAttribute(int.MaxValue, "ApplicationLayerThroughputUplink", PropertyAccessorType.ToBox)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [Description(InformationElementIdentity.ApplicationLayerThroughputUplink)]
    public sealed partial class ApplicationLayerThroughputUplinkDescriptor : DataThroughputDescriptor
    {
        /// <summary>
        /// ApplicationLayerThroughputUplink information element name.
        /// </summary>
        private const string InformationElementName = "ApplicationLayerThroughputUplink";

        /// <summary>
        /// One and only instance of this information element name.
        /// </summary>
        private static readonly ApplicationLayerThroughputUplinkDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ApplicationLayerThroughputUplinkDescriptor()
        {
            // Runs once, before the first access to Instance. All uplink throughput lookups
            // therefore share this single descriptor object.
            OneAndOnlyInstance = new ApplicationLayerThroughputUplinkDescriptor();
        }

        /// <summary>
        /// Gets static instance
        /// </summary>
        public static ApplicationLayerThroughputUplinkDescriptor Instance
        {
            get
            {
                // Always returns the same object, so reference comparison between descriptors
                // holds.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>        
        /// New InformationElement instance from contract
        /// </summary>
        /// <param name="informationElementContract">Contract to create the information element from.</param>
        /// <returns>New information element.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast assumes the double-typed contract declared in ContractType. Its value is in
            // kilobits per second, as written by ToContract on the uplink element.
            return new NORRIRA.InformationElement.ApplicationLayerThroughputUplink((InformationElementContract<double?>)informationElementContract);
        }
    }
}
