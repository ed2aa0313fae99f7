namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling HTTP data transfer cutoff ratio information element
    /// </summary>
    [Description(InformationElementIdentity.HttpDataTransferCutoffRatio)]
    [SinglePropertyAccessorAttribute(int.MaxValue, InformationElementName, PropertyAccessorType.PublicAndPrivate)]
    public sealed partial class HttpDataTransferCutoffRatioDescriptor : DataFailureRatioDescriptor
    {
        /// <summary>
        /// A constant string of HTTP data transfer cutoff ratio
        /// </summary>
        private const string InformationElementName = "HttpDataTransferCutoffRatio";

        /// <summary>
        /// Singleton object instance
        /// </summary>
        private static readonly HttpDataTransferCutoffRatioDescriptor m_instance = new HttpDataTransferCutoffRatioDescriptor();

        /// <summary>
        /// Gets the HttpDataTransferCutoffRatioDescriptor singleton instance
        /// </summary>
        /// <value>The HttpDataTransferCutoffRatioDescriptor singleton instance</value>
        public static HttpDataTransferCutoffRatioDescriptor Instance => m_instance;
    }
}
