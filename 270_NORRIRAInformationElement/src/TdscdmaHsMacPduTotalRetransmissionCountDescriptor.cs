/*
 * Describes the TdscdmaHsMacPduTotalRetransmissionCount element as a TD-SCDMA, CDMA-category
 * traffic count. It has one Unit-type accessor and the Multiple group, and it registers a Number
 * unit bounded by 0 and 1000.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.TdScdma)]
    [Description(InformationElementIdentity.TdscdmaHsMacPduTotalRetransmissionCount)]
    [SinglePropertyAccessor(PropertyAccessorType.Unit)]
    [MiscCategory(MiscCategory.Cdma)]
    [MeasurementCategory(MeasurementCategory.Traffic)]
    [Group(GroupCategory.Multiple)]
    public sealed partial class TdscdmaHsMacPduTotalRetransmissionCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The single instance, created when the type is initialized and returned by Instance.
        /// </summary>
        private static readonly TdscdmaHsMacPduTotalRetransmissionCountDescriptor OneAndOnlyInstance = new TdscdmaHsMacPduTotalRetransmissionCountDescriptor();

        public static TdscdmaHsMacPduTotalRetransmissionCountDescriptor Instance => OneAndOnlyInstance;

        #region Overrides

        protected override void OnAddUnits()
        {
            // Registers Unit.Number with bounds 0 and 1000 and all unit options.
            Add(Unit.Number, 0, 1000, UnitOptions.All);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Repeats the 0 to 1000 bounds from OnAddUnits; both places must change together to
            // stay consistent.
            unitDescriptor.ValueRange.Set(0, 1000);
        }

        #endregion
    }
}
