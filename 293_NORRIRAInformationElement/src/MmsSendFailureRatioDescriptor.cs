namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling MMS Send failure ratio information element
    /// </summary>
    [Description(InformationElementIdentity.MmsSendFailureRatio)]
    [SinglePropertyAccessorAttribute(int.MaxValue, InformationElementName, PropertyAccessorType.PublicAndPrivate)]
    public sealed partial class MmsSendFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        /// <summary>
        /// A constant string of MMS Send failure ratio
        /// </summary>
        private const string InformationElementName = "MmsSendFailureRatio";

        /// <summary>
        /// Singleton object instance
        /// </summary>
        private static readonly MmsSendFailureRatioDescriptor m_instance = new MmsSendFailureRatioDescriptor();

        /// <summary>
        /// Gets the MmsSendFailureRatioDescriptor singleton instance
        /// </summary>
        /// <value>The MmsSendFailureRatioDescriptor singleton instance</value>
        public static MmsSendFailureRatioDescriptor Instance => m_instance;
    }
}
