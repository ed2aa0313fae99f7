/*
 * Describes CdmaSlotCycleIndex as a byte element with one unit-less, user-selectable unit limited
 * to 0 through 7. A single descriptor is reached through Instance. OnAddUnits registers the
 * limits, and OnPrepareUnit applies them to the given unit descriptor.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [Description(InformationElementIdentity.CdmaSlotCycleIndex)]
    [MiscCategory(MiscCategory.L3Observed)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [SinglePropertyAccessor(PropertyAccessorType.String)]
    public sealed partial class CdmaSlotCycleIndexDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once by the static initializer and shared by every caller of Instance.
        /// </summary>
        private static readonly CdmaSlotCycleIndexDescriptor OneAndOnlyInstance = new CdmaSlotCycleIndexDescriptor();

        public static CdmaSlotCycleIndexDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // The casts make the bounds match the byte type parameter of the descriptor.
            this.Add(Unit.None, (byte)0, (byte)7, UnitOptions.UpdateView | UnitOptions.IsUserSelectable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Same 0–7 bounds as OnAddUnits; keep both in step when changing the range.
            unitDescriptor.ValueRange.Set(0, 7);
        }
    }
}
