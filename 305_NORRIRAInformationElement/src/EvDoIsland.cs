/*
 * Defines the payload-free EVDO island event and its singleton descriptor. The descriptor is
 * tagged with the RadioTechnologyCdma20001xEvDo radio technology and the island description
 * identity, and other code reaches it through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EvDoIsland event.
    /// </summary>
    public sealed partial class EvDoIsland : Refinement.InformationElement.Event<EvDoIsland, Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Empty since the event carries no value to print.
        /// </summary>
        public override string ToString() { return string.Empty; }
    }

    /// <summary>
    /// EvDoIslandDescriptor.
    /// </summary>
    [Refinement.InformationElement.MiscCategory(MiscCategory.Utility)]
    [Refinement.InformationElement.Group(GroupCategory.None)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.ExportedOnly)]
    [RadioTechnology(IdentityRepository.RadioTechnology.RadioTechnologyCdma20001xEvDo)]
    [Description(NORRIRA.IdentityRepository.InformationElementIdentity.Event_EVDO_Island)]
    public sealed partial class EvDoIslandDescriptor : Refinement.InformationElement.EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        public static EvDoIslandDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Filled once by the static constructor, so Instance returns a single shared descriptor.
        /// </summary>
        private static readonly EvDoIslandDescriptor OneAndOnlyInstance;

        static EvDoIslandDescriptor()
        {
            OneAndOnlyInstance = new EvDoIslandDescriptor();
        }
    }
}
