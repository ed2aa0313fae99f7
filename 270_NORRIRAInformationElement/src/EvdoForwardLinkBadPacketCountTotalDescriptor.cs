/*
 * Defines the descriptor for a whole-number counter element. It registers a Count unit spanning 0
 * to Int32.MaxValue, applies the same bounds to each prepared unit, and hands out a shared
 * instance built by the static constructor. The attributes attach the identity, the categories,
 * EV-DO radio technology and an Int32 accessor indexed by part.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoForwardLinkBadPacketCountTotal)]
    [MeasurementCategory(MeasurementCategory.Current)]
    [MiscCategory(MiscCategory.ForwardLinkQuality)]
    [Group(GroupCategory.None)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.Part)]
    [RadioTechnology(RadioTechnology.EvDo)]
    public sealed partial class EvdoForwardLinkBadPacketCountTotalDescriptor :
        ConcreteInformationElementDescriptor
            <
                Int32
            >
    {
        /// <summary>
        /// Shared instance, set once in the static constructor; readonly keeps it from being
        /// reassigned.
        /// </summary>
        private static readonly EvdoForwardLinkBadPacketCountTotalDescriptor OneAndOnlyInstance;

        protected override void OnAddUnits()
        {
            // Negative counts fall outside this range, so zero is the smallest accepted value.
            this.Add(Unit.Count, 0, Int32.MaxValue, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Repeats the bounds from OnAddUnits so a prepared unit descriptor keeps the 0 to
            // Int32.MaxValue range.
            unitDescriptor.ValueRange.Set(0, Int32.MaxValue);
        }

        public static EvdoForwardLinkBadPacketCountTotalDescriptor Instance
        {
            get { return EvdoForwardLinkBadPacketCountTotalDescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// The runtime runs this once before the first access to a static member, so Instance
        /// returns the assigned object.
        /// </summary>
        static EvdoForwardLinkBadPacketCountTotalDescriptor()
        {
            EvdoForwardLinkBadPacketCountTotalDescriptor.OneAndOnlyInstance
                = new EvdoForwardLinkBadPacketCountTotalDescriptor();
        }
    }
}
