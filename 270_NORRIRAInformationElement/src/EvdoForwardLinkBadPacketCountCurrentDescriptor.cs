/*
 * Singleton descriptor for the EvdoForwardLinkBadPacketCountCurrent element, which holds int
 * values. It uses a multiple-property accessor over the ModemIndex dimension instead of a single
 * overall property. Its one unit is a packet count, limited to 0 to Int32.MaxValue in both
 * OnAddUnits and OnPrepareUnit.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Specific, InformationElementDimensionIdentity.ModemIndex)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.RadioTechnologyData)]
    [Description(InformationElementIdentity.EvdoForwardLinkBadPacketCountCurrent)]
    public sealed partial class EvdoForwardLinkBadPacketCountCurrentDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Shared descriptor instance, created when the type is initialised.
        /// </summary>
        private static readonly EvdoForwardLinkBadPacketCountCurrentDescriptor OneAndOnlyInstance = new EvdoForwardLinkBadPacketCountCurrentDescriptor();
        public static EvdoForwardLinkBadPacketCountCurrentDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Negative counts fall outside this range; the upper limit is the largest int.
            Add(Unit.PacketCount, 0, Int32.MaxValue, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Matches the limits given to Add above.
            unitDescriptor.ValueRange.Set(0, Int32.MaxValue);
        }
    }
}
