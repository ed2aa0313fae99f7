using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Properties;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for the UMTS SNDCP throughput DL IE.
    /// </summary>
    [Description(InformationElementIdentity.SndcpThroughputDownlink)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    [MiscCategory(MiscCategory.DataService)]
    public sealed partial class SndcpThroughputDownlinkDescriptor : GprsThroughputDescriptorBase
    {
        /// <summary>
        /// Singleton instance of the descriptor.
        /// </summary>
        private static readonly SndcpThroughputDownlinkDescriptor m_instance;

        #region SndcpThroughputDownlinkDescriptor Members

        /// <summary>
        /// Gets the descriptor singleton instance.
        /// </summary>
        public static SndcpThroughputDownlinkDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Static constructor to prevent type-lazy initialization.
        /// </summary>
        static SndcpThroughputDownlinkDescriptor()
        {
            m_instance = new SndcpThroughputDownlinkDescriptor();
        }
        #endregion

    }
}
