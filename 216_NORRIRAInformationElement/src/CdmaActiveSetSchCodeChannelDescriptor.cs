/*
 * Describes the CDMA active-set SCH code channel element through one shared descriptor, created in
 * the static constructor and returned by Instance. The overrides declare values as Int16 numbers
 * limited to 0–2047, the same range as the FCH code channel descriptor. The attributes tag it with
 * Cdma and CdmaBase|CdmaActiveSet radio technology, main measurement, and network and
 * uncategorized grouping, indexed along the ActiveSet dimension.
 */
namespace NORRIRA.InformationElement
{
    [NORRIRA.Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.CdmaActiveSetSchCodeChannel)]
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CdmaBase| NORRIRA.IdentityRepository.RadioTechnology.CdmaActiveSet)]
    [NORRIRA.DataModel.MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Main)]
    [NORRIRA.Refinement.InformationElement.MultiplePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Indexed, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.ActiveSet)]
    [NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.Uncategorized)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Network)]
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
    public sealed partial class CdmaActiveSetSchCodeChannelDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<System.Int16>
    {
        #region Constructors and Finalizer
        #endregion
        
        #region Singleton
        /// <summary>
        /// Readonly and set only in the static constructor, so Instance never returns another
        /// object.
        /// </summary>
        private static readonly CdmaActiveSetSchCodeChannelDescriptor OneAndOnlyInstance;
        static CdmaActiveSetSchCodeChannelDescriptor()
        {
            OneAndOnlyInstance = new CdmaActiveSetSchCodeChannelDescriptor();
        }
        
        public static CdmaActiveSetSchCodeChannelDescriptor Instance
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
            // Registers Number with bounds 0 and 2047, within Int16's limit of 32767.
            this.Add(DataModel.Unit.Number, (System.Int16)(0), (System.Int16)(2047), DataModel.UnitOptions.Default);
        }
        
        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<System.Int16> unitDescriptor)
        {
            // Mirrors the bounds in OnAddUnits; changing one pair alone leaves the unit and the
            // prepared range out of step.
            unitDescriptor.ValueRange.Set((System.Int16)(0), (System.Int16)(2047));
        }
        #endregion
        
    }
}
