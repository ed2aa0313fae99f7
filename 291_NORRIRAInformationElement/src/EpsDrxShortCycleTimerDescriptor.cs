/*
 * Describes EpsDrxShortCycleTimer as a byte-valued count through one shared instance, with
 * attributes for the UE, radio, E-UTRA and DRX categories. Its two overrides register the Count
 * unit and restrict its range to 1 through 16.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsDrxShortCycleTimerIdentity">EpsDrxShortCycleTimer</see>.</para>
    /// </summary>
    [Description(InformationElements.EpsDrxShortCycleTimer)]
    [Group(GroupCategory.Ue)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Eutra)]
    [MiscCategory(MiscCategory.Drx)]
    [SinglePropertyAccessor(PropertyAccessorType.CachedInstance)]
    public sealed partial class EpsDrxShortCycleTimerDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// This is created once at type initialisation, and Instance returns it every time.
        /// </summary>
        private static readonly EpsDrxShortCycleTimerDescriptor OneAndOnlyInstance = new EpsDrxShortCycleTimerDescriptor();

        public static EpsDrxShortCycleTimerDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        protected sealed override void OnAddUnits()
        {
            // These bounds must stay equal to those in OnPrepareUnit. Both fit in the byte value
            // type.
            Add(Unit.Count, 1, 16, UnitOptions.IsDefault | UnitOptions.IsTypical);
        }
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(1, 16);
        }
    }
}
