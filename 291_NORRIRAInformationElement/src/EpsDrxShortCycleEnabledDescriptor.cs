/*
 * Describes EpsDrxShortCycleEnabled through one shared instance, filed under the UE, radio, E-UTRA
 * and DRX categories. Although the element holds a bool, this descriptor is typed on int. Its
 * overrides register the Count unit with the range 0 to 1.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsDrxShortCycleEnabledIdentity">EpsDrxShortCycleEnabled</see>.</para>
    /// </summary>
    [Description(InformationElements.EpsDrxShortCycleEnabled)]
    [Group(GroupCategory.Ue)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Eutra)]
    [MiscCategory(MiscCategory.Drx)]
    [SinglePropertyAccessor(PropertyAccessorType.CachedInstance)]
    public sealed partial class EpsDrxShortCycleEnabledDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// This single instance is created at type initialisation and handed out by Instance.
        /// </summary>
        private static readonly EpsDrxShortCycleEnabledDescriptor OneAndOnlyInstance = new EpsDrxShortCycleEnabledDescriptor();

        public static EpsDrxShortCycleEnabledDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        protected override void OnAddUnits()
        {
            // 0 and 1 are the numbers the element's ToInt32 yields for false and true. These
            // bounds must stay equal to the range set in OnPrepareUnit.
            Add(Unit.Count, 0, 1, UnitOptions.IsDefault | UnitOptions.IsTypical);
        }
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // The same 0 to 1 bounds as in OnAddUnits apply here.
            unitDescriptor.ValueRange.Set(0, 1);
        }
    }
}
