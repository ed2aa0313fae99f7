/*
 * Describes the TdscdmaHsMacPduTotalRetransmissionErrorCount element as a TD-SCDMA, CDMA-category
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
    [Description(InformationElementIdentity.TdscdmaHsMacPduTotalRetransmissionErrorCount)]
    [SinglePropertyAccessor(PropertyAccessorType.Unit)]
    [MiscCategory(MiscCategory.Cdma)]
    [MeasurementCategory(MeasurementCategory.Traffic)]
    [Group(GroupCategory.Multiple)]
    public sealed partial class TdscdmaHsMacPduTotalRetransmissionErrorCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once at type initialization and shared through Instance.
        /// </summary>
        private static readonly TdscdmaHsMacPduTotalRetransmissionErrorCountDescriptor OneAndOnlyInstance = new TdscdmaHsMacPduTotalRetransmissionErrorCountDescriptor();

        #region Properties

        public static TdscdmaHsMacPduTotalRetransmissionErrorCountDescriptor Instance => OneAndOnlyInstance;

        #endregion

        #region Overrides

        protected override void OnAddUnits()
        {
            // Registers Unit.Number with bounds 0 and 1000 and all unit options.
            Add(Unit.Number, 0, 1000, UnitOptions.All);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Uses the same 0 to 1000 bounds as OnAddUnits; keep the two in step when changing
            // either.
            unitDescriptor.ValueRange.Set(0, 1000);
        }

        #endregion
    }
}
