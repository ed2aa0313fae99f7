/*
 * Supplies the single descriptor for this internal intersystem TD-SCDMA neighbor element. Its
 * attributes mark it as an internal information element with no group and no measurement category,
 * tied to both the GSM and the TD-SCDMA radio technologies. MultiplePropertyAccessor declares a
 * per-system accessor over the SystemConstants dimension. The instance is created once by a static
 * field initializer through the private constructor.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.InformationElement;
	using IdentityRepository = NORRIRA.IdentityRepository;
	using Utility = NORRIRA.Refinement.Utility;
	
	#region InformationElement: InternalIntersystemTdscdmaNeighborUarfcnCellParameterId
	
    /// <summary>
    /// Describes the InternalIntersystemTdscdmaNeighborUarfcnCellParameterId information element.
    /// </summary>
    [Description(IdentityRepository.InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId)]
    [MiscCategory(MiscCategory.InternalInformationElement)] // Misc
    [Group(GroupCategory.None)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Tdscdma)]
    [MeasurementCategory(MeasurementCategory.None)]
    [MultiplePropertyAccessor(PropertyAccessorType.PerSystem, InformationElementDimensionIdentity.SystemConstants)]
    public sealed class InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Static readonly initialization runs once per type under the runtime's
        /// type-initialization rules.
        /// </summary>
        private static readonly InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdDescriptor OneAndOnlyInstance = new InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdDescriptor();
        
        private InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdDescriptor()
        {
            // Base-class setup from InternalInformationElementDescriptor, finished before Instance
            // can return the object.
            this.Initialize();
        }
    
        /// <summary>
        /// Gets the instance of the InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdDescriptor.
        /// </summary>
        public static InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
	#endregion // InternalIntersystemTdscdmaNeighborUarfcnCellParameterId
}
