using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor of the information element concerning TCP download received.
    /// Make sure to also update the resource dictionary when this is updated.
    /// </summary>
    [SinglePropertyAccessor(int.MaxValue, TcpDownloadReceivedDescriptor.InformationElementName, PropertyAccessorType.FractionalNumber)]
    [Description(InformationElementIdentity.TcpDownloadReceived)]
    public sealed partial class TcpDownloadReceivedDescriptor : DataBytesDescriptor
    {
        #region Constants
        /// <summary>
        /// Name of the TCP download received information element.
        /// </summary>
        private const string InformationElementName = "TcpDownloadReceived";
        #endregion

        #region Singleton
        /// <summary>
        /// The one and only descriptor of the TCP download received information element.
        /// </summary>
        private static readonly TcpDownloadReceivedDescriptor m_instance;
        /// <summary>
        /// Constructor of this TCP download received information element descriptor.
        /// </summary>
        static TcpDownloadReceivedDescriptor()
        {
            // The runtime runs a static constructor once per application domain, before Instance
            // is first read, and blocks other threads until it finishes.
            m_instance = new TcpDownloadReceivedDescriptor();
        }
        /// <summary>
        /// Gets the one and only information element descriptor concerning TCP download received.
        /// </summary>
        public static TcpDownloadReceivedDescriptor Instance
        {
            // Always returns the object created in the static constructor.
            get { return m_instance; }
        }
        #endregion
    }
}
