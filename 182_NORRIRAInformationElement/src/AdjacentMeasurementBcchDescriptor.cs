/*
 * Provides the single descriptor object for the AdjacentMeasurementBcch element, whose attributes
 * give its identity, a GSM misc category and the GSM radio technology. The instance is created
 * once by a static field initializer through the private constructor and is reached only through
 * Instance.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;
	using IdentityRepository = NORRIRA.IdentityRepository;
	using Utility = NORRIRA.Refinement.Utility;
	
	#region InformationElement: AdjacentMeasurementBcch
	
    /// <summary>
    /// Describes the AdjacentMeasurementBcch information element.
    /// </summary>
    [Description(IdentityRepository.InformationElementIdentity.AdjacentMeasurementBcch)]
    [MiscCategory(MiscCategory.Gsm)] // Misc
    [RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
    public sealed class AdjacentMeasurementBcchDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// The runtime runs this static initializer once per type, even when Instance is first read
        /// from several threads.
        /// </summary>
        private static readonly AdjacentMeasurementBcchDescriptor OneAndOnlyInstance = new AdjacentMeasurementBcchDescriptor();
        
        private AdjacentMeasurementBcchDescriptor()
        {
            // Initialize comes from InternalInformationElementDescriptor and runs during that
            // static initialization, before Instance can first return the object.
            this.Initialize();
        }
    
        /// <summary>
        /// Gets the instance of the AdjacentMeasurementBcchDescriptor.
        /// </summary>
        public static AdjacentMeasurementBcchDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
	#endregion // AdjacentMeasurementBcch
}
