/*
 * Singleton descriptor for HspaUplinkNonServingCellErgchPowerDownCount. It registers one unit,
 * Unit.None, with bounds 0 to 100, and sets the matching 0 to 100 value range when that unit is
 * prepared.
 */
using NORRIRA.Refinement.InformationElement;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaUplinkNonServingCellErgchPowerDownCount)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueGetOnly)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [MiscCategory(MiscCategory.None)]
    [RadioTechnology(RadioTechnology.HSPA)]
    [Group(GroupCategory.UmtsRadiolink)]
    public sealed partial class HspaUplinkNonServingCellErgchPowerDownCountDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        public static HspaUplinkNonServingCellErgchPowerDownCountDescriptor Instance { get { return OneAndOnlyInstance; } }
        private static readonly HspaUplinkNonServingCellErgchPowerDownCountDescriptor OneAndOnlyInstance = new HspaUplinkNonServingCellErgchPowerDownCountDescriptor();

        protected sealed override void OnAddUnits()
        {
            // The bounds 0 to 100 lie inside the byte range of 0 to 255. Keep them in step with
            // the range set in OnPrepareUnit.
            Add(Unit.None, (byte)0, (byte)100, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }
    }
}
