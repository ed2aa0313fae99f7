namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling HTTP service non accessibility ratio information element
    /// </summary>
    [Description(InformationElementIdentity.HttpServiceNonAccessibility)]
    [SinglePropertyAccessorAttribute(int.MaxValue, InformationElementName, PropertyAccessorType.PublicAndPrivate)]
    public sealed partial class HttpServiceNonAccessibilityDescriptor : DataFailureRatioDescriptor
    {
        /// <summary>
        /// A constant string of HTTP service non accessibility
        /// </summary>
        private const string InformationElementName = "HttpServiceNonAccessibility";

        /// <summary>
        /// Singleton object instance
        /// </summary>
        private static readonly HttpServiceNonAccessibilityDescriptor m_instance = new HttpServiceNonAccessibilityDescriptor();

        /// <summary>
        /// Gets the HttpServiceNonAccessibilityDescriptor singleton instance
        /// </summary>
        /// <value>The HttpServiceNonAccessibilityDescriptor singleton instance</value>
        public static HttpServiceNonAccessibilityDescriptor Instance => m_instance;
    }
}
