using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor application layer sent information element
    /// </summary>    
    [SinglePropertyAccessorAttribute(int.MaxValue, "ApplicationLayerSent", PropertyAccessorType.ToBox)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [Description(InformationElementIdentity.ApplicationLayerSent)]
    public sealed partial class ApplicationLayerSentDescriptor : DataBytesDescriptor
    {
        /// <summary>
        /// ApplicationLayerSent information element name.
        /// </summary>
        private const string InformationElementName = "ApplicationLayerSent";

        /// <summary>
        /// One and only instance of this information element name.
        /// </summary>
        private static readonly ApplicationLayerSentDescriptor oneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static ApplicationLayerSentDescriptor()
        {
            // Runs once, before the first access to Instance. All lookups of this element
            // therefore share one descriptor object, and no other instance is created here.
            oneAndOnlyInstance = new ApplicationLayerSentDescriptor();
        }

        /// <summary>
        /// Gets static instance
        /// </summary>
        public static ApplicationLayerSentDescriptor Instance
        {
            get
            {
                // Always returns the same object, so reference comparison between descriptors
                // works.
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
            // The cast assumes the double-typed contract declared in ContractType. Its value is in
            // kilobytes, as produced by ToContract on the element.
            return new NORRIRA.InformationElement.ApplicationLayerSent((InformationElementContract<double?>)informationElementContract);
        }
    }
}
