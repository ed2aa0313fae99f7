/*
 * Descriptor for the total good-packet count, an Int32 per part for EV-DO forward-link quality. It
 * registers a Count unit from 0 to Int32.MaxValue, sets the same range on each prepared unit, and
 * exposes a shared instance created by the static constructor.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoForwardLinkGoodPacketCountTotal)]
    [MiscCategory(MiscCategory.ForwardLinkQuality)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.Part)]
    [RadioTechnology(RadioTechnology.EvDo)]
    public sealed partial class EvdoForwardLinkGoodPacketCountTotalDescriptor :
        ConcreteInformationElementDescriptor
            <
                Int32
            >
    {
        private static readonly EvdoForwardLinkGoodPacketCountTotalDescriptor OneAndOnlyInstance;

        protected override void OnAddUnits()
        {
            // Negative totals lie outside this range.
            this.Add(Unit.Count, 0, Int32.MaxValue, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Keeps the prepared range equal to the one set in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, Int32.MaxValue);
        }

        public static EvdoForwardLinkGoodPacketCountTotalDescriptor Instance
        {
            get { return EvdoForwardLinkGoodPacketCountTotalDescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Runs once before the first static access, so Instance returns the built object.
        /// </summary>
        static EvdoForwardLinkGoodPacketCountTotalDescriptor()
        {
            EvdoForwardLinkGoodPacketCountTotalDescriptor.OneAndOnlyInstance
                = new EvdoForwardLinkGoodPacketCountTotalDescriptor();
        }
    }
}
