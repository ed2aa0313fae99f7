using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for the PTT jitter information element.
    /// </summary>
    [Description(InformationElementIdentity.PttRtpJitter)]
    [SinglePropertyAccessor(PttRtpJitter.CompleteKey, "All", PropertyAccessorType.Format)]
    [SinglePropertyAccessor(PttRtpJitter.PayloadTypeKey, "Payload Type", PropertyAccessorType.Format)]
    [SinglePropertyAccessor(PttRtpJitter.SsrcKey, "Ssrc", PropertyAccessorType.Format)]
    [SinglePropertyAccessor(PttRtpJitter.JitterKey, "Jitter", PropertyAccessorType.Format)]
    [Refinement.InformationElement.Group(GroupCategory.Plain_text)]
    [RadioTechnology(RadioTechnology.Ptt)]
    [MiscCategory(MiscCategory.Plain_text)]
    public sealed partial class PttRtpJitterDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton instance of the information element descriptor.
        /// </summary>
        private static readonly PttRtpJitterDescriptor MyInstance;

        /// <summary>
        /// Gets the singleton instance of the descriptor.
        /// </summary>
        public static PttRtpJitterDescriptor Instance { get { return MyInstance; } }

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        static PttRtpJitterDescriptor()
        {
            // The explicit static constructor creates the single instance when the type is first
            // used, and the runtime runs it only once. The key constants in the attributes above
            // must stay in step with the keys in PttRtpJitter, and "All" maps to CompleteKey.
            MyInstance = new PttRtpJitterDescriptor();
        }
    }
}
