using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor of the information element concerning TCP upload sent.
    /// Make sure to also update the resource dictionary when this is updated.
    /// </summary>
    [Description(InformationElementIdentity.TcpUploadSent)]
    [SinglePropertyAccessor(int.MaxValue, TcpUploadSentDescriptor.InformationElementName, PropertyAccessorType.FractionalNumber)]
    public sealed partial class TcpUploadSentDescriptor : DataBytesDescriptor
    {
        #region Constants
        /// <summary>
        /// Name of the TCP upload sent information element.
        /// </summary>
        private const string InformationElementName = "TcpUploadSent";
        #endregion

        #region Singleton
        /// <summary>
        /// The one and only descriptor of the TCP upload sent information element.
        /// </summary>
        private static readonly TcpUploadSentDescriptor m_instance;
        /// <summary>
        /// Constructor of this TCP upload sent information element descriptor.
        /// </summary>
        static TcpUploadSentDescriptor()
        {
            // The runtime runs a static constructor once per application domain, before Instance
            // is first read, and blocks other threads until it finishes.
            m_instance = new TcpUploadSentDescriptor();
        }
        /// <summary>
        /// Gets the one and only information element descriptor concerning TCP upload sent.
        /// </summary>
        public static TcpUploadSentDescriptor Instance
        {
            // Always returns the object created in the static constructor.
            get { return m_instance; }
        }
        #endregion
    }
}
