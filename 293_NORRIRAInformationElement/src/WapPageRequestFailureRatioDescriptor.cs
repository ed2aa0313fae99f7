namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling WAP page request failure ratio information element
    /// </summary>
    [Description(InformationElementIdentity.WapPageRequestFailureRatio)]
    [SinglePropertyAccessorAttribute(int.MaxValue, InformationElementName, PropertyAccessorType.PublicAndPrivate)]
    public sealed partial class WapPageRequestFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        /// <summary>
        /// A constant string of WAP page request failure ratio
        /// </summary>
        private const string InformationElementName = "WapPageRequestFailureRatio";

        /// <summary>
        /// Singleton object instance
        /// </summary>
        private static readonly WapPageRequestFailureRatioDescriptor m_instance = new WapPageRequestFailureRatioDescriptor();

        /// <summary>
        /// Gets the WapPageRequestFailureRatioDescriptor singleton instance
        /// </summary>
        /// <value>The WapPageRequestFailureRatioDescriptor singleton instance</value>
        public static WapPageRequestFailureRatioDescriptor Instance => m_instance;
    }
}
