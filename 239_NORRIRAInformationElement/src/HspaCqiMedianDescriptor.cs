/*
 * Declares the singleton descriptor for the HSPA CQI median element, a byte value with one unit
 * ranged 0 to 30 and attributes that file it under Wcdma, Layer3 and a time-dimension multiple
 * accessor. The static constructor creates the single instance, Instance returns it, and the
 * private constructor keeps other code from making more.
 */
namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.InformationElement)]
    [NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.High)]
    [NORRIRA.Domain.Refinement.Description(NORRIRA.IdentityRepository.InformationElementIdentity.HspaCqiMedian)]
    [NORRIRA.Refinement.InformationElement.MultiplePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Value, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.Time)]
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
    // [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Hsdpa)] (214 gives it the value of Wcdma; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [NORRIRA.DataModel.MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Layer3)]
    public sealed class HspaCqiMedianDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<byte>
    {
        private static readonly NORRIRA.InformationElement.HspaCqiMedianDescriptor OneAndOnlyInstance;
        public static NORRIRA.InformationElement.HspaCqiMedianDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        /// <summary>
        /// Registers a single Byte unit bounded 0 to 30 with no unit conversion.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            base.Add(NORRIRA.DataModel.Unit.Byte, 0, 30, NORRIRA.DataModel.UnitOptions.UnitOptionNoConversion | NORRIRA.DataModel.UnitOptions.DisplayU);
        }
        /// <summary>
        /// Applies the same 0 to 30 bounds as the registration above to the prepared unit's value
        /// range.
        /// </summary>
        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 30);
        }
        private HspaCqiMedianDescriptor()
        {
        }
        /// <summary>
        /// Runs once before Instance is first read, so Instance never returns null.
        /// </summary>
        static HspaCqiMedianDescriptor()
        {
            OneAndOnlyInstance = new NORRIRA.InformationElement.HspaCqiMedianDescriptor();
        }
    }
}
