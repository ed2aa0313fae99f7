/*
 * Describes a byte-valued element with a single shared instance from the static constructor. One
 * unit, Unit.None, is registered for 0 to 15 without conversion. OnPrepareUnit then sets that same
 * span on the unit's value range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnologyAttribute(RadioTechnology.EVDO)]
    [GroupAttribute(GroupCategory.Signaling)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategoryAttribute(MiscCategory.Hidden)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.PseudoNoiseOffset)]
    [Description(InformationElementIdentity.EvdoActiveSetServingRpc)]
    public sealed partial class EvdoActiveSetServingRpcDescriptor :
        ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once by the static constructor and returned by every Instance read.
        /// </summary>
        private static readonly EvdoActiveSetServingRpcDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetServingRpcDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.None, 0, 15, UnitOptions.NoConversion | UnitOptions.Indicative);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Both bounds are cast to byte to fit UnitDescriptor<byte>. They repeat the 0 and 15
            // given to Add, so the two need changing together.
            unitDescriptor.ValueRange.Set((byte)0, (byte)15);
        }

        static EvdoActiveSetServingRpcDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetServingRpcDescriptor();
        }
    }
}
