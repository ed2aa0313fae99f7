using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for ApplicationLayerReceived information element 
    /// </summary>    
    [SinglePropertyAccessorAttribute(int.MaxValue, "ApplicationLayerReceived", PropertyAccessorType.ToBox)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [Description(InformationElementIdentity.ApplicationLayerReceived)]
    public sealed partial class ApplicationLayerReceivedDescriptor : DataBytesDescriptor
    {
        /// <summary>
        /// ApplicationLayerReceived information element name.
        /// </summary>
        private const string InformationElementName = "ApplicationLayerReceived";

        /// <summary>
        /// One and only instance of this information element name.
        /// </summary>
        private static readonly ApplicationLayerReceivedDescriptor oneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ApplicationLayerReceivedDescriptor()
        {
            // Runs once, before the first access to Instance. Every caller therefore shares this
            // single descriptor, and FromContract always runs on it.
            oneAndOnlyInstance = new ApplicationLayerReceivedDescriptor();
        }

        /// <summary>
        /// Gets static instance
        /// </summary>
        public static ApplicationLayerReceivedDescriptor Instance
        {
            get
            {
                // Always the same object, so callers may compare descriptors by reference.
                return oneAndOnlyInstance;
            }
        }

        /// <summary>        
        /// New InformationElement instance from contract
        /// </summary>
        /// <param name="informationElementContract">Contract to create the information element from.</param>
        /// <returns>New information element.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast assumes the double-typed contract declared in ContractType above. A
            // contract of any other type fails here rather than producing an element.
            return new NORRIRA.InformationElement.ApplicationLayerReceived((InformationElementContract<double?>)informationElementContract);
        }
    }
}
