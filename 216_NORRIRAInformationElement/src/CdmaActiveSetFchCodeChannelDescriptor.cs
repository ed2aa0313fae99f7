/*
 * Describes the CDMA active-set FCH code channel element through one shared descriptor: a static
 * constructor builds the only instance, and Instance returns it. Its two overrides declare values
 * as Int16 numbers limited to 0–2047. The attributes tag it with Cdma and CdmaBase|CdmaActiveSet
 * radio technology, the main measurement category, network and uncategorized grouping, and indexed
 * access along the ActiveSet dimension.
 */
namespace NORRIRA.InformationElement
{
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CdmaBase| NORRIRA.IdentityRepository.RadioTechnology.CdmaActiveSet)]
    [NORRIRA.Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.CdmaActiveSetFchCodeChannel)]
    [NORRIRA.DataModel.MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Main)]
    [NORRIRA.Refinement.InformationElement.MultiplePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Indexed, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.ActiveSet)]
    [NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.Uncategorized)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Network)]
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
    public sealed partial class CdmaActiveSetFchCodeChannelDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<System.Int16>
    {
        #region Constructors and Finalizer
        #endregion
        
        #region Singleton
        /// <summary>
        /// Built once by the static constructor below before any static member is read, so every
        /// caller of Instance gets this same object.
        /// </summary>
        private static readonly CdmaActiveSetFchCodeChannelDescriptor OneAndOnlyInstance;
        static CdmaActiveSetFchCodeChannelDescriptor()
        {
            OneAndOnlyInstance = new CdmaActiveSetFchCodeChannelDescriptor();
        }
        
        public static CdmaActiveSetFchCodeChannelDescriptor Instance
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
            // Registers Number as the one unit this override adds, with 0 and 2047 as its bounds,
            // which sit well inside Int16's limit of 32767.
            this.Add(DataModel.Unit.Number, (System.Int16)(0), (System.Int16)(2047), DataModel.UnitOptions.Default);
        }
        
        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<System.Int16> unitDescriptor)
        {
            // Repeats the 0–2047 bounds from OnAddUnits; changing one pair without the other
            // leaves the registered unit and the prepared range disagreeing.
            unitDescriptor.ValueRange.Set((System.Int16)(0), (System.Int16)(2047));
        }
        #endregion
        
    }

}
