using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Properties;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for the UMTS SNDCP throughput UL IE.
    /// </summary>
    [Description(InformationElementIdentity.SndcpThroughputUplink)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    [MiscCategory(MiscCategory.DataService)]
    public sealed partial class SndcpThroughputUplinkDescriptor : GprsThroughputDescriptorBase
    {
        /// <summary>
        /// Singleton instance of the descriptor.
        /// </summary>
        private static readonly SndcpThroughputUplinkDescriptor m_instance;

        #region SndcpThroughputUplinkDescriptor Members

        /// <summary>
        /// Gets the descriptor singleton instance.
        /// </summary>
        public static SndcpThroughputUplinkDescriptor Instance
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
        static SndcpThroughputUplinkDescriptor()
        {
            m_instance = new SndcpThroughputUplinkDescriptor();
        }
        #endregion

    }
}
