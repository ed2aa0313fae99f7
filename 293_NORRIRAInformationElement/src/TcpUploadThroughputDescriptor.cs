using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element descriptor concerning TCP upload throughput.
    /// Make sure to also update the resource dictionary when this is updated.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.FractionalNumber)]
    [Description(InformationElementIdentity.TcpUploadThroughput)]
    public sealed partial class TcpUploadThroughputDescriptor : DataThroughputDescriptor
    {
        #region Singleton
        /// <summary>
        /// The one and only descriptor of the TCP upload throughput information element.
        /// </summary>
        private static readonly TcpUploadThroughputDescriptor m_instance;
        /// <summary>
        /// Constructor of this TCP upload throughput information element descriptor.
        /// </summary>
        static TcpUploadThroughputDescriptor()
        {
            // The runtime runs a static constructor once per application domain, before Instance
            // is first read, and blocks other threads until it finishes.
            m_instance = new TcpUploadThroughputDescriptor();
        }
        /// <summary>
        /// Gets the one and only information element descriptor concerning TCP upload throughput.
        /// </summary>
        public static TcpUploadThroughputDescriptor Instance
        {
            // Always returns the object created in the static constructor.
            get { return m_instance; }
        }
        #endregion
    }
}
