/*
 * Describes an integer information element indexed by direction and HSDPA process, using the
 * one-to-one accessors declared in the attributes that the descriptor framework reads. Its Number
 * unit and its prepared value range both span 0 to 100 in whole numbers. One instance is built by
 * the static constructor and shared through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultidimensionalPropertyAccessor(PropertyAccessorType.OneToOne, 0, InformationElementDimensionIdentity.Direction)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.OneToOne, 1, InformationElementDimensionIdentity.HsdpaProcessIdentity)]
    [Description(InformationElementIdentity.HspaDschNackCount)]
    [MeasurementCategory(MeasurementCategory.NoCategory)]
    [Group(GroupCategory.NoGroup)]
    [RadioTechnology(RadioTechnology.RadioTechnologyHsdpa)]
    // [RadioTechnology(RadioTechnology.RadioTechnologyHspad)] (214 gives it the value of RadioTechnologyHsdpa; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [MiscCategory(MiscCategory.InformationSeries)]
    public sealed partial class HspaDschNackCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly HspaDschNackCountDescriptor OneAndOnlyInstance;

        public static HspaDschNackCountDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // Number is registered with bounds 0 and 100 and the Integral option, in step with the
            // int value type.
            Add(Unit.Number, 0, 100, UnitOptions.Integral);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }

        /// <summary>
        /// Runs once before the type is first used, so Instance is already set when any caller
        /// reads it.
        /// </summary>
        static HspaDschNackCountDescriptor()
        {
            OneAndOnlyInstance = new HspaDschNackCountDescriptor();
        }
    }
}
