namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling streaming reproduction start failure ratio information element
    /// </summary>
    [Description(InformationElementIdentity.StreamingReproductionStartFailureRatio)]
    [SinglePropertyAccessorAttribute(int.MaxValue, InformationElementName, PropertyAccessorType.PublicAndPrivate)]
    public sealed partial class StreamingReproductionStartFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        /// <summary>
        /// A constant string of streaming reproduction start failure ratio
        /// </summary>
        private const string InformationElementName = "StreamingReproductionStartFailureRatio";

        /// <summary>
        /// Singleton object instance
        /// </summary>
        private static readonly StreamingReproductionStartFailureRatioDescriptor m_instance = new StreamingReproductionStartFailureRatioDescriptor();

        /// <summary>
        /// Gets the StreamingReproductionStartFailureRatioDescriptor singleton instance
        /// </summary>
        /// <value>The StreamingReproductionStartFailureRatioDescriptor singleton instance</value>
        public static StreamingReproductionStartFailureRatioDescriptor Instance => m_instance;
    }
}
