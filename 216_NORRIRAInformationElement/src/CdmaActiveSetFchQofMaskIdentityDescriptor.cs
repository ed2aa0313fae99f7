/*
 * Describes the CDMA active-set FCH QOF mask identity element through one shared descriptor
 * instance, created by the static constructor and returned by Instance. Its two overrides declare
 * values as Byte numbers limited to 0–3. The attributes tag it with Cdma and
 * CdmaBase|CdmaActiveSet radio technology, the main measurement category, network and
 * uncategorized grouping, and indexed access along the ActiveSet dimension.
 */
namespace NORRIRA.InformationElement
{
    [NORRIRA.Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.CdmaActiveSetFchQofMaskIdentity)]
    [NORRIRA.DataModel.MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Main)]
    [NORRIRA.Refinement.InformationElement.MultiplePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Indexed, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.ActiveSet)]
    [NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.Uncategorized)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Network)]
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CdmaBase| NORRIRA.IdentityRepository.RadioTechnology.CdmaActiveSet)]
    public sealed partial class CdmaActiveSetFchQofMaskIdentityDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<System.Byte>
    {
        #region Constructors and Finalizer
        #endregion
        
        #region Singleton
        /// <summary>
        /// Assigned only in the static constructor and readonly, so it cannot be replaced
        /// afterwards, and Instance always returns the same object.
        /// </summary>
        private static readonly CdmaActiveSetFchQofMaskIdentityDescriptor OneAndOnlyInstance;
        static CdmaActiveSetFchQofMaskIdentityDescriptor()
        {
            OneAndOnlyInstance = new CdmaActiveSetFchQofMaskIdentityDescriptor();
        }
        
        public static CdmaActiveSetFchQofMaskIdentityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion
        
        #region Methods
        protected override void OnAddUnits()
        {
            // Registers Number with bounds 0 and 3, so only four of the 256 possible Byte values
            // lie in range.
            this.Add(DataModel.Unit.Number, (System.Byte)(0), (System.Byte)(3), DataModel.UnitOptions.Default);
        }
        
        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<System.Byte> unitDescriptor)
        {
            // Must match the bounds passed in OnAddUnits; editing one pair alone leaves the unit
            // and its prepared range disagreeing.
            unitDescriptor.ValueRange.Set((System.Byte)(0), (System.Byte)(3));
        }
        #endregion
        
    }
}
