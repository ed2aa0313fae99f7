/*
 * Describes the TdscdmaHsMacPduTotalReceivedCount element as a TD-SCDMA, CDMA-category traffic
 * count. It uses one Unit-type accessor and the Multiple group, and it registers a Number unit
 * bounded by 0 and 1000.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.TdScdma)]
    [Description(InformationElementIdentity.TdscdmaHsMacPduTotalReceivedCount)]
    [SinglePropertyAccessor(PropertyAccessorType.Unit)]
    [MiscCategory(MiscCategory.Cdma)]
    [MeasurementCategory(MeasurementCategory.Traffic)]
    [Group(GroupCategory.Multiple)]
    public sealed partial class TdscdmaHsMacPduTotalReceivedCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// One instance, built at type initialization and returned by Instance.
        /// </summary>
        private static readonly TdscdmaHsMacPduTotalReceivedCountDescriptor OneAndOnlyInstance = new TdscdmaHsMacPduTotalReceivedCountDescriptor();

        public static TdscdmaHsMacPduTotalReceivedCountDescriptor Instance => OneAndOnlyInstance;

        #region Overrides

        /// <summary>
        /// Registers Unit.Number with bounds 0 and 1000 and all unit options.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Number, 0, 1000, UnitOptions.All);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Uses the same 0 to 1000 bounds as OnAddUnits; changing one without the other would
            // make the registered unit and its prepared range disagree.
            unitDescriptor.ValueRange.Set(0, 1000);
        }

        #endregion
    }
}
