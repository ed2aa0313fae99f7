/*
 * Descriptor for the current good-packet count, an Int32 counter per part tagged for EV-DO
 * forward-link quality. OnAddUnits registers a Count unit from 0 to Int32.MaxValue, and
 * OnPrepareUnit gives each prepared unit descriptor the same range. The static constructor builds
 * the shared instance that Instance returns.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoForwardLinkGoodPacketCountCurrent)]
    [MiscCategory(MiscCategory.ForwardLinkQuality)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.Part)]
    [RadioTechnology(RadioTechnology.EvDo)]
    public sealed partial class EvdoForwardLinkGoodPacketCountCurrentDescriptor :
        ConcreteInformationElementDescriptor
            <
                Int32
            >
    {
        /// <summary>
        /// Readonly, so it keeps the object built in the static constructor.
        /// </summary>
        private static readonly EvdoForwardLinkGoodPacketCountCurrentDescriptor OneAndOnlyInstance;

        protected override void OnAddUnits()
        {
            // Zero is the lowest accepted count; negative values fall outside the range.
            this.Add(Unit.Count, 0, Int32.MaxValue, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Matches the bounds registered in OnAddUnits so the two agree.
            unitDescriptor.ValueRange.Set(0, Int32.MaxValue);
        }

        public static EvdoForwardLinkGoodPacketCountCurrentDescriptor Instance
        {
            get { return EvdoForwardLinkGoodPacketCountCurrentDescriptor.OneAndOnlyInstance; }
        }

        static EvdoForwardLinkGoodPacketCountCurrentDescriptor()
        {
            EvdoForwardLinkGoodPacketCountCurrentDescriptor.OneAndOnlyInstance
                = new EvdoForwardLinkGoodPacketCountCurrentDescriptor();
        }
    }
}
