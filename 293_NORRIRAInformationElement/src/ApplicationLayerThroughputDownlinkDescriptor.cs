using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for ApplicationLayerThroughputDownlink information element 
    /// </summary>    
    [SinglePropertyAccessorAttribute(int.MaxValue, "ApplicationLayerThroughputDownlink", PropertyAccessorType.ToBox)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [Description(InformationElementIdentity.ApplicationLayerThroughputDownlink)]    
    public sealed partial class ApplicationLayerThroughputDownlinkDescriptor : DataThroughputDescriptor
    {
        /// <summary>
        /// ApplicationLayerThroughputDownlink information element name.
        /// </summary>
        private const string InformationElementName = "ApplicationLayerThroughputDownlink";

        /// <summary>
        /// One and only instance of this information element name.
        /// </summary>
        private static readonly ApplicationLayerThroughputDownlinkDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ApplicationLayerThroughputDownlinkDescriptor()
        {
            // Runs once, before the first use of Instance. Every lookup of downlink throughput
            // therefore shares this one descriptor object.
            OneAndOnlyInstance = new ApplicationLayerThroughputDownlinkDescriptor();
        }

        /// <summary>
        /// Gets static instance
        /// </summary>
        public static ApplicationLayerThroughputDownlinkDescriptor Instance
        {
            get
            {
                // Always the same object, so callers may compare it by reference.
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
            // kilobits per second, as written by ToContract on the element.
            return new NORRIRA.InformationElement.ApplicationLayerThroughputDownlink((InformationElementContract<double?>)informationElementContract);
        }
    }
}
