/*
 * Describes the retransmission-rate element as a percentage for the Cdma and EvDo technologies,
 * and exposes a single shared descriptor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [Description(InformationElementIdentity.CdmaRxFramesRetransmissionRate)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.EvDo)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [Group(GroupCategory.NotDefined)]
    [MiscCategory(MiscCategory.System)]
    [SinglePropertyAccessor(PropertyAccessorType.SignedDataRate)]
    public sealed partial class CdmaRlpRxFramesRetransmissionRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor before the type is first used. Instance hands
        /// back this same object on every call.
        /// </summary>
        private static readonly CdmaRlpRxFramesRetransmissionRateDescriptor OneAndOnlyInstance;

        static CdmaRlpRxFramesRetransmissionRateDescriptor()
        {
            OneAndOnlyInstance = new CdmaRlpRxFramesRetransmissionRateDescriptor();
        }

        /// <summary>
        /// Has no setter, so callers cannot swap the shared descriptor.
        /// </summary>
        public static CdmaRlpRxFramesRetransmissionRateDescriptor Instance
        { get { return OneAndOnlyInstance; } }
    }
}
