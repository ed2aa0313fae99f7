using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor of the information element concerning TCP upload average throughput.
    /// Make sure to also update the resource dictionary when this is updated.
    /// </summary>
    [Description(InformationElementIdentity.TcpUploadAverageThroughput)]
    [SinglePropertyAccessor(PropertyAccessorType.FractionalNumber)]
    public sealed partial class TcpUploadAverageThroughputDescriptor : DataThroughputDescriptor
    {
        #region Singleton
        /// <summary>
        /// The one and only descriptor of the TCP upload average throughput information element.
        /// </summary>
        private static readonly TcpUploadAverageThroughputDescriptor m_instance;
        /// <summary>
        /// Constructor of this TCP upload average throughput information element descriptor.
        /// </summary>
        static TcpUploadAverageThroughputDescriptor()
        {
            // The runtime runs a static constructor once per application domain, before Instance
            // is first read, and blocks other threads until it finishes.
            m_instance = new TcpUploadAverageThroughputDescriptor();
        }
        /// <summary>
        /// Gets the one and only information element descriptor concerning TCP upload average throughput.
        /// </summary>
        public static TcpUploadAverageThroughputDescriptor Instance
        {
            // Always returns the object created in the static constructor.
            get { return m_instance; }
        }
        #endregion
    }
}
