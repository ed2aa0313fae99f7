/*
 * Registers the block error count element with its categories and identification group. It
 * declares four typed accessors for keys 0 to 3, labelled 1st Tx to 4th Tx, and keeps byte values
 * between 0 and 100. Instance is the one shared descriptor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.HspaApp)]
    [MeasurementCategory(MeasurementCategory.KpiTraffic)]
    [RadioTechnology(RadioTechnology.Hsdpa)]
    [Group(GroupCategory.Identification)]
    [Description(InformationElementIdentity.HspaUplinkBlockErrorCount)]
    [SinglePropertyAccessor(0, "1st Tx", PropertyAccessorType.Typed     )]
    [SinglePropertyAccessor(1, "2nd Tx", PropertyAccessorType.Typed)]
    [SinglePropertyAccessor(2, "3rd Tx", PropertyAccessorType.Typed)]
    [SinglePropertyAccessor(3, "4th Tx", PropertyAccessorType.Typed)]
    public sealed partial class HspaUplinkBlockErrorCountDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaUplinkBlockErrorCountDescriptor OneAndOnlyInstance = new HspaUplinkBlockErrorCountDescriptor();
        public static HspaUplinkBlockErrorCountDescriptor Instance { get { return OneAndOnlyInstance; } }

        override protected void OnAddUnits()
        {
            // Within this override, Unknown is the only unit added, marked default and selectable,
            // with bounds 0 and 100.
            Add(Unit.Unknown, 0, 100, UnitOptions.IsDefault | UnitOptions.IsSelectable);
        }

        override protected void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Applies the same 0 to 100 range to the unit descriptor passed in, matching the
            // bounds given when the unit was added.
            unitDescriptor.ValueRange.Set(0, 100);
        }
    }
}
