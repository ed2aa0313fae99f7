/*
 * Provides the single descriptor object for InternalSipEvent, marked with its identity and the
 * internal information element misc category. The private constructor lets only the static
 * initializer create it, and Instance returns that object.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;
	using IdentityRepository = NORRIRA.IdentityRepository;
	using Utility = NORRIRA.Refinement.Utility;
	
	#region InformationElement: InternalSipEvent
	
    /// <summary>
    /// Describes the InternalSipEvent information element.
    /// </summary>
    [Description(IdentityRepository.InformationElementIdentity.InternalSipEvent)]
    [MiscCategory(MiscCategory.InternalInformationElement)] // Misc
    public sealed class InternalSipEventDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// The runtime initializes this field once per type, so every caller shares one descriptor.
        /// </summary>
        private static readonly InternalSipEventDescriptor OneAndOnlyInstance = new InternalSipEventDescriptor();
        
        private InternalSipEventDescriptor()
        {
            // Inherited setup, done before the field is assigned and exposed.
            this.Initialize();
        }
    
        /// <summary>
        /// Gets the instance of the InternalSipEventDescriptor.
        /// </summary>
        public static InternalSipEventDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
	#endregion // InternalSipEvent
}
