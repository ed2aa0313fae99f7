/*
 * Declares TdscdmaServingCellBarred metadata through attributes, including its enumeration,
 * integer contract type and TD-SCDMA technology, and keeps one shared instance. It rebuilds
 * elements from contracts and defines a single unit without a physical unit, limited to 0 through
 * 1.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
    [ContainedEnumeration(typeof(CellBarredBehavior))]
    [ContractType(typeof(InformationElementContract<int>))]
    [Description(InformationElementIdentity.TdscdmaServingCellBarred)]
    [Group(GroupCategory.Radio)]
    [MeasurementCategory(MeasurementCategory.CallProcessing)]
    [MiscCategory(MiscCategory.MobileBehavior)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Primary)]
    public sealed partial class TdscdmaServingCellBarredDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Set once by the static constructor before Instance is first read.
        /// </summary>
        private static readonly TdscdmaServingCellBarredDescriptor OneAndOnlyInstance;

        public static TdscdmaServingCellBarredDescriptor Instance { get { return OneAndOnlyInstance; } }

        static TdscdmaServingCellBarredDescriptor() { OneAndOnlyInstance = new TdscdmaServingCellBarredDescriptor(); }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any contract other than
            // InformationElementContract<int>, which is the type the element's ToContract
            // produces.
            return new TdscdmaServingCellBarred((InformationElementContract<int>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // Adds Unit.None from byte.MinValue, which is 0, up to 1, with a fixed range and a
            // single step size.
            this.Add(Unit.None, byte.MinValue, 1, UnitOptions.FixedRange | UnitOptions.SingleStepSize);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Sets the unit's value range to 0 through 1, matching the range given in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 1);
        }
    }
}
