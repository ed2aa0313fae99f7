using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element descriptor concerning TCP download throughput.
    /// Make sure to also update the resource dictionary when this is updated.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.FractionalNumber)]
    [Description(InformationElementIdentity.TcpDownloadThroughput)]
    public sealed partial class TcpDownloadThroughputDescriptor : DataThroughputDescriptor
    {
        #region Singleton
        /// <summary>
        /// The one and only descriptor of the TCP download throughput information element.
        /// </summary>
        private static readonly TcpDownloadThroughputDescriptor m_instance;
        /// <summary>
        /// Constructor of this TCP download throughput information element descriptor.
        /// </summary>
        static TcpDownloadThroughputDescriptor()
        {
            // The runtime runs a static constructor once per application domain, before Instance
            // is first read, and blocks other threads until it finishes.
            m_instance = new TcpDownloadThroughputDescriptor();
        }
        /// <summary>
        /// Gets the one and only information element descriptor concerning TCP download throughput.
        /// </summary>
        public static TcpDownloadThroughputDescriptor Instance
        {
            // Always returns the object created in the static constructor.
            get { return m_instance; }
        }
        #endregion
    }
}
