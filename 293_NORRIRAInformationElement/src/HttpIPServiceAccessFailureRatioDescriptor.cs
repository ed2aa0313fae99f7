namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling HTTP IP service access failure ratio information element
    /// </summary>
    [Description(InformationElementIdentity.HttpIPServiceAccessFailureRatio)]
    [SinglePropertyAccessorAttribute(int.MaxValue, InformationElementName, PropertyAccessorType.PublicAndPrivate)]
    public sealed partial class HttpIPServiceAccessFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        /// <summary>
        /// A constant string of HTTP IP service access failure ratio
        /// </summary>
        private const string InformationElementName = "HttpIPServiceAccessFailureRatio";

        /// <summary>
        /// Singleton object instance
        /// </summary>
        private static readonly HttpIPServiceAccessFailureRatioDescriptor m_instance = new HttpIPServiceAccessFailureRatioDescriptor();

        /// <summary>
        /// Gets the HttpIPServiceAccessFailureRatioDescriptor singleton instance
        /// </summary>
        /// <value>The HttpIPServiceAccessFailureRatioDescriptor singleton instance</value>
        public static HttpIPServiceAccessFailureRatioDescriptor Instance => m_instance;
    }
}
