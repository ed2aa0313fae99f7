/*
 * Describes CdmaSleepCycleIndex as a double-valued element with one unit-less, user-selectable
 * unit bounded 3 to 2700000000. A single shared descriptor is reached through Instance. OnAddUnits
 * registers the unit with its limits, and OnPrepareUnit sets the same limits on the unit
 * descriptor passed to it.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [Description(InformationElementIdentity.CdmaSleepCycleIndex)]
    [MiscCategory(MiscCategory.L3Observed)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [SinglePropertyAccessor(PropertyAccessorType.Stringify)]
    public sealed partial class CdmaSleepCycleIndexDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built by the static initializer when the type is first used; Instance always returns
        /// this same object.
        /// </summary>
        private static readonly CdmaSleepCycleIndexDescriptor OneAndOnlyInstance = new CdmaSleepCycleIndexDescriptor();

        public static CdmaSleepCycleIndexDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            Unit unit = Unit.None;
            double minimumValue = 3;
            // The upper bound is larger than Int32.MaxValue, which a double holds exactly.
            double maximumValue = 2700000000;
            UnitOptions unitOptions = UnitOptions.UpdateView | UnitOptions.IsUserSelectable;
            this.Add(unit, minimumValue, maximumValue, unitOptions);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Repeats the OnAddUnits bounds. Changing one pair without the other leaves the
            // registered limits and the prepared range out of step.
            unitDescriptor.ValueRange.Set(3, 2700000000);
        }
    }
}
