/*
 * Descriptor for the multiuser total bad-packet rate, a single percentage exposed through one
 * property accessor and tagged for EV-DO forward-link quality. It adds no unit or contract
 * overrides of its own and offers a shared instance built by the static constructor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoForwardLinkBadPacketRateMultiuserTotal)]
    [MeasurementCategory(MeasurementCategory.Current)]
    [MiscCategory(MiscCategory.ForwardLinkQuality)]
    [Group(GroupCategory.None)]
    [SinglePropertyAccessor(PropertyAccessorType.Percent)]
    [RadioTechnology(RadioTechnology.EvDo)]
    public sealed partial class EvdoForwardLinkBadPacketRateMultiuserTotalDescriptor :
        PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned once in the static constructor; readonly keeps it from being replaced.
        /// </summary>
        private static readonly EvdoForwardLinkBadPacketRateMultiuserTotalDescriptor OneAndOnlyInstance;

        public static EvdoForwardLinkBadPacketRateMultiuserTotalDescriptor Instance
        {
            get { return EvdoForwardLinkBadPacketRateMultiuserTotalDescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Runs before the first access to Instance, so the getter returns the built object.
        /// </summary>
        static EvdoForwardLinkBadPacketRateMultiuserTotalDescriptor()
        {
            EvdoForwardLinkBadPacketRateMultiuserTotalDescriptor.OneAndOnlyInstance
                = new EvdoForwardLinkBadPacketRateMultiuserTotalDescriptor();
        }
    }
}
