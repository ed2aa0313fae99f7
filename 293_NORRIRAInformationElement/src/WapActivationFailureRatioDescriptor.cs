namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides methods for handling WAP activation failure ratio information element
    /// </summary>
    [Description(InformationElementIdentity.WapActivationFailureRatio)]
    [SinglePropertyAccessorAttribute(int.MaxValue, InformationElementName, PropertyAccessorType.PublicAndPrivate)]
    public sealed partial class WapActivationFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        /// <summary>
        /// A constant string of WAP activation failure ratio
        /// </summary>
        private const string InformationElementName = "WapActivationFailureRatio";

        /// <summary>
        /// Singleton object instance
        /// </summary>
        private static readonly WapActivationFailureRatioDescriptor m_instance = new WapActivationFailureRatioDescriptor();

        /// <summary>
        /// Gets the WapActivationFailureRatioDescriptor singleton instance
        /// </summary>
        /// <value>The WapActivationFailureRatioDescriptor singleton instance</value>
        public static WapActivationFailureRatioDescriptor Instance => m_instance;
    }
}
