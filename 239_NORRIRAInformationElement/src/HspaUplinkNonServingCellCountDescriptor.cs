/*
 * Singleton descriptor for the byte-valued non-serving cell count. It registers one unit,
 * Unit.None, with bounds 0 to 4, and sets the same 0 to 4 value range when that unit is prepared.
 */
using NORRIRA.Refinement.InformationElement;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaUplinkNonServingCellCount)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueGetOnly)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [MiscCategory(MiscCategory.None)]
    [RadioTechnology(RadioTechnology.HSPA)]
    [Group(GroupCategory.UmtsRadiolink)]
    public sealed partial class HspaUplinkNonServingCellCountDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        public static HspaUplinkNonServingCellCountDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// Created once at type initialization and returned by Instance.
        /// </summary>
        private static readonly HspaUplinkNonServingCellCountDescriptor OneAndOnlyInstance = new HspaUplinkNonServingCellCountDescriptor();

        protected sealed override void OnAddUnits()
        {
            // These bounds match the ValueRange set in OnPrepareUnit, so the two must be changed
            // together.
            Add(Unit.None, (byte)0 , (byte)4, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 4); // According to the HSUPA spec, it varies between 0 and 4.
        }
    }
}
