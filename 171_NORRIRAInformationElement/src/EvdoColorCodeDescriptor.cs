/*
 * Describes a single-byte information element that its attributes mark as a live serving-cell
 * measurement. A static constructor builds the one shared instance, and the unit hooks declare one
 * unitless unit spanning 0 to 255.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.LiveMeasurement)]
    [Description(InformationElementIdentity.EvdoColorCode)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.Fixed)]
    [MiscCategory(
        MiscCategory.NonCellIdentifying |
        MiscCategory.NonMessageCreating |
        MiscCategory.NonPersistable |
        MiscCategory.NonPositioning)]
    [Group(GroupCategory.ServingCell)]
    public sealed partial class EvdoColorCodeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Assigned by the static constructor, which runs before the first read of Instance, so
        /// Instance never returns null.
        /// </summary>
        private static readonly EvdoColorCodeDescriptor OneAndOnlyInstance;

        public static EvdoColorCodeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.None, Byte.MinValue, Byte.MaxValue, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Uses the same 0..255 bounds as OnAddUnits, so every byte value is in range; changing
            // one bound without the other leaves the unit and its value range disagreeing.
            unitDescriptor.ValueRange.Set(Byte.MinValue, Byte.MaxValue);
        }

        static EvdoColorCodeDescriptor()
        {
            OneAndOnlyInstance = new EvdoColorCodeDescriptor();
        }
    }
}
