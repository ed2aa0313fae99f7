/*
 * Describes an integer information element for WCDMA and TD-SCDMA. It is read through two integer
 * dimensions, subset and instance, and has one count unit bounded to 0 to 100. A single shared
 * instance is built in the static constructor and returned by Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaDschAckCount)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [MeasurementCategory(MeasurementCategory.Nominal)]
    [MiscCategory(MiscCategory.Hspa)]
    [Group(GroupCategory.HspaPerformance)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Integer, 0, InformationElementDimensionIdentity.Subset)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Integer, 1, InformationElementDimensionIdentity.Instance)]
    public sealed partial class HspaDschAckCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        protected override sealed void OnAddUnits()
        {
            // Registers the only unit. Its 0 and 100 bounds repeat the range that OnPrepareUnit
            // sets, so the two must be changed together.
            Add(global::NORRIRA.DataModel.Unit.Count, 0, 100, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }

        /// <summary>
        /// Assigned once in the static constructor, so every Instance read returns this same
        /// object.
        /// </summary>
        private static readonly HspaDschAckCountDescriptor OneAndOnlyInstance;

        static HspaDschAckCountDescriptor()
        {
            OneAndOnlyInstance = new HspaDschAckCountDescriptor();
        }

        public static HspaDschAckCountDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
