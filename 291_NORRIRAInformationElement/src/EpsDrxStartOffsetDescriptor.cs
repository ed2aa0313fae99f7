/*
 * Describes EpsDrxStartOffset as an int-valued count through a single shared instance, filed under
 * the UE, radio, E-UTRA and DRX categories. Its overrides register the Count unit with a range of
 * 0 through 2559.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsDrxStartOffsetIdentity">EpsDrxStartOffset</see>.</para>
    /// </summary>
    [Description(InformationElements.EpsDrxStartOffset)]
    [Group(GroupCategory.Ue)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Eutra)]
    [MiscCategory(MiscCategory.Drx)]
    [SinglePropertyAccessor(PropertyAccessorType.CachedInstance)]
    public sealed partial class EpsDrxStartOffsetDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// This is built once when the type initialises and returned by Instance.
        /// </summary>
        private static readonly EpsDrxStartOffsetDescriptor OneAndOnlyInstance = new EpsDrxStartOffsetDescriptor();

        public static EpsDrxStartOffsetDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        protected sealed override void OnAddUnits()
        {
            // 2559 does not fit in a byte, so the int type parameter is needed. Keep these bounds
            // equal to those in OnPrepareUnit.
            Add(Unit.Count, 0, 2559, UnitOptions.IsDefault | UnitOptions.IsTypical);
        }
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 2559);
        }
    }
}
