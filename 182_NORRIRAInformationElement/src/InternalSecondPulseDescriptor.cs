/*
 * Provides the single descriptor object for InternalSecondPulse, tagged only with its identity and
 * the internal information element misc category, with no radio technology attribute. A private
 * constructor and a static readonly field keep one instance, exposed through Instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;
	using IdentityRepository = NORRIRA.IdentityRepository;
	using Utility = NORRIRA.Refinement.Utility;
	
	#region InformationElement: InternalSecondPulse
	
    /// <summary>
    /// Describes the InternalSecondPulse information element.
    /// </summary>
    [Description(IdentityRepository.InformationElementIdentity.InternalSecondPulse)]
    [MiscCategory(MiscCategory.InternalInformationElement)] // Misc
    public sealed class InternalSecondPulseDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Built once when the type is initialized by the runtime.
        /// </summary>
        private static readonly InternalSecondPulseDescriptor OneAndOnlyInstance = new InternalSecondPulseDescriptor();
        
        private InternalSecondPulseDescriptor()
        {
            // Runs the inherited descriptor setup before the instance can be read.
            this.Initialize();
        }
    
        /// <summary>
        /// Gets the instance of the InternalSecondPulseDescriptor.
        /// </summary>
        public static InternalSecondPulseDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
	#endregion // InternalSecondPulse
}
