using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor of the information element concerning TCP download transfer time.
    /// Make sure to also update the resource dictionary when this is updated.
    /// </summary>
    [SinglePropertyAccessor(int.MaxValue, TcpDownloadTransferTimeDescriptor.InformationElementName, PropertyAccessorType.FractionalNumber)]
    [Description(InformationElementIdentity.TcpDownloadTransferTime)]
    public sealed partial class TcpDownloadTransferTimeDescriptor : DataDurationDescriptor
    {
        #region Constants
        /// <summary>
        /// Name of the TCP download transfer time information element.
        /// </summary>
        private const string InformationElementName = "TcpDownloadTransferTime";
        #endregion

        #region Singleton
        /// <summary>
        /// The one and only descriptor of the TCP download transfer time information element.
        /// </summary>
        private static readonly TcpDownloadTransferTimeDescriptor m_instance;
        /// <summary>
        /// Constructor of this TCP download transfer time information element descriptor.
        /// </summary>
        static TcpDownloadTransferTimeDescriptor()
        {
            // The runtime runs a static constructor once per application domain, before Instance
            // is first read, and blocks other threads until it finishes.
            m_instance = new TcpDownloadTransferTimeDescriptor();
        }
        /// <summary>
        /// Gets the one and only information element descriptor concerning TCP download transfer time.
        /// </summary>
        public static TcpDownloadTransferTimeDescriptor Instance
        {
            // Always returns the object created in the static constructor.
            get { return m_instance; }
        }
        #endregion
    }
}
