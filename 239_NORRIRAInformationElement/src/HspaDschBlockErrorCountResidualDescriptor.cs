/*
 * Describes a WCDMA integer information element with subset and instance dimensions and a single
 * count unit limited to 0 to 100. Callers reach it only through the static Instance created when
 * the type is first used.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaDschBlockErrorCountResidual)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Nominal)]
    [MiscCategory(MiscCategory.Hspa)]
    [Group(GroupCategory.HspaPerformance)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Integer, 0, InformationElementDimensionIdentity.Subset)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Integer, 1, InformationElementDimensionIdentity.Instance)]
    public sealed partial class HspaDschBlockErrorCountResidualDescriptor : ConcreteInformationElementDescriptor<int>
    {
        protected override sealed void OnAddUnits()
        {
            // Registers the one count unit with lower bound 0 and upper bound 100.
            Add(global::NORRIRA.DataModel.Unit.Count, 0, 100, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Applies the same 0 to 100 range to the prepared unit; a different range here would
            // leave it out of step with the bounds in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 100);
        }

        /// <summary>
        /// Assigned only in the static constructor, so Instance never returns null.
        /// </summary>
        private static readonly HspaDschBlockErrorCountResidualDescriptor OneAndOnlyInstance;

        static HspaDschBlockErrorCountResidualDescriptor()
        {
            OneAndOnlyInstance = new HspaDschBlockErrorCountResidualDescriptor();
        }

        public static HspaDschBlockErrorCountResidualDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
