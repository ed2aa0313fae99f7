/*
 * Describes integer packet count totals, one value per EVDO sector, read as raw values, and
 * exposes a single shared instance. Its Symbol unit spans 0 to int.MaxValue, so negative counts
 * fall outside the declared range.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [Description(InformationElementIdentity.EvdoReverseLinkPacketCountTotalId)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.NetworkAndLayer3Information)]
    [Group(GroupCategory.Main)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MultiplePropertyAccessor(PropertyAccessorType.RawValue, InformationElementDimensionIdentity.EvdoSector)]
    public sealed partial class EvdoReverseLinkPacketCountTotalDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once when the type is first used and returned by Instance every time.
        /// </summary>
        private static readonly EvdoReverseLinkPacketCountTotalDescriptor OneAndOnlyInstance = new EvdoReverseLinkPacketCountTotalDescriptor();

        public static EvdoReverseLinkPacketCountTotalDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // OnPrepareUnit sets the same bounds again; change both together or the registered and
            // prepared ranges will differ.
            base.Add(Unit.Symbol, 0, int.MaxValue, UnitOptions.Standard);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, int.MaxValue);
        }
    }
}
