namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling streaming reproduction cutoff ratio information element
    /// </summary>
    [Description(InformationElementIdentity.StreamingReproductionCutoffRatio)]
    [SinglePropertyAccessorAttribute(int.MaxValue, InformationElementName, PropertyAccessorType.PublicAndPrivate)]
    public sealed partial class StreamingReproductionCutoffRatioDescriptor : DataFailureRatioDescriptor
    {
        /// <summary>
        /// A constant string of streaming reproduction cutoff ratio
        /// </summary>
        private const string InformationElementName = "StreamingReproductionCutoffRatio";

        /// <summary>
        /// Singleton object instance
        /// </summary>
        private static readonly StreamingReproductionCutoffRatioDescriptor m_instance = new StreamingReproductionCutoffRatioDescriptor();

        /// <summary>
        /// Gets the StreamingReproductionCutoffRatioDescriptor singleton instance
        /// </summary>
        /// <value>The StreamingReproductionCutoffRatioDescriptor singleton instance</value>
        public static StreamingReproductionCutoffRatioDescriptor Instance => m_instance;
    }
}
