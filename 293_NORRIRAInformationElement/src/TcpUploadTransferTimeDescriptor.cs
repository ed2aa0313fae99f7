using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor of the information element concerning TCP upload transfer time.
    /// Make sure to also update the resource dictionary when this is updated.
    /// </summary>
    [SinglePropertyAccessor(int.MaxValue, TcpUploadTransferTimeDescriptor.InformationElementName, PropertyAccessorType.FractionalNumber)]
    [Description(InformationElementIdentity.TcpUploadTransferTime)]
    public sealed partial class TcpUploadTransferTimeDescriptor : DataDurationDescriptor
    {
        #region Constants
        /// <summary>
        /// Name of the TCP upload transfer time information element.
        /// </summary>
        private const string InformationElementName = "TcpUploadTransferTime";
        #endregion

        #region Singleton
        /// <summary>
        /// The one and only descriptor of the TCP upload transfer time information element.
        /// </summary>
        private static readonly TcpUploadTransferTimeDescriptor m_instance;
        /// <summary>
        /// Constructor of this TCP upload transfer time information element descriptor.
        /// </summary>
        static TcpUploadTransferTimeDescriptor()
        {
            // The runtime runs a static constructor once per application domain, before Instance
            // is first read, and blocks other threads until it finishes.
            m_instance = new TcpUploadTransferTimeDescriptor();
        }
        /// <summary>
        /// Gets the one and only information element descriptor concerning TCP upload transfer time.
        /// </summary>
        public static TcpUploadTransferTimeDescriptor Instance
        {
            // Always returns the object created in the static constructor.
            get { return m_instance; }
        }
        #endregion
    }
}
