/*
 * Provides the single descriptor object for the AdjacentMeasurementTch element, marked by
 * attributes with its identity, the GSM misc category and the GSM radio technology. The private
 * constructor and the static readonly field make OneAndOnlyInstance the object every caller
 * receives from Instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;
	using IdentityRepository = NORRIRA.IdentityRepository;
	using Utility = NORRIRA.Refinement.Utility;
	
	#region InformationElement: AdjacentMeasurementTch
	
    /// <summary>
    /// Describes the AdjacentMeasurementTch information element.
    /// </summary>
    [Description(IdentityRepository.InformationElementIdentity.AdjacentMeasurementTch)]
    [MiscCategory(MiscCategory.Gsm)] // Misc
    [RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
    public sealed class AdjacentMeasurementTchDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Created during type initialization, which the runtime performs at most once, so
        /// concurrent first reads of Instance see the same object.
        /// </summary>
        private static readonly AdjacentMeasurementTchDescriptor OneAndOnlyInstance = new AdjacentMeasurementTchDescriptor();
        
        private AdjacentMeasurementTchDescriptor()
        {
            // Inherited setup from InternalInformationElementDescriptor, completed before the
            // instance becomes reachable.
            this.Initialize();
        }
    
        /// <summary>
        /// Gets the instance of the AdjacentMeasurementTchDescriptor.
        /// </summary>
        public static AdjacentMeasurementTchDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
	#endregion // AdjacentMeasurementTch
}
