/*
 * Describes EpsDrxShortCycle as an int-valued count through a single shared instance. It is tagged
 * for DRX and E-UTRA but, unlike its sibling descriptors, carries no group or measurement
 * attributes. Its overrides register the Count unit and limit values to 10 through 2560.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsDrxShortCycleIdentity">EpsDrxShortCycle</see>.</para>
    /// </summary>
    [Description(InformationElements.EpsDrxShortCycle)]
    [MiscCategory(MiscCategory.Drx)]
    [SinglePropertyAccessor(PropertyAccessorType.CachedInstance)]
    [RadioTechnology(RadioTechnology.Eutra)]
    public sealed partial class EpsDrxShortCycleDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// This is built once when the type initialises, so Instance always returns this one
        /// object.
        /// </summary>
        private static readonly EpsDrxShortCycleDescriptor OneAndOnlyInstance = new EpsDrxShortCycleDescriptor();

        public static EpsDrxShortCycleDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        protected override void OnAddUnits()
        {
            // 2560 does not fit in a byte, so the int type parameter is needed. Keep these bounds
            // equal to those in OnPrepareUnit.
            Add(Unit.Count, 10, 2560, UnitOptions.IsDefault | UnitOptions.IsTypical);
        }
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(10, 2560);
        }
    }
}
