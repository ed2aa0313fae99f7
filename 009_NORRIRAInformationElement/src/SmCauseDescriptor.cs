namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Descriptor for the SmCause InformarionElement.
    /// </summary>
    [MiscCategory(MiscCategory.Layer3Signaling)]
    [Description(InformationElementIdentity.SmCause)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.WcdmaFdd)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class SmCauseDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The singleton instance of this descriptor.
        /// </summary>
        private static readonly SmCauseDescriptor m_instance;

        /// <summary>
        /// Initializes static members of the <see cref="SmCauseDescriptor"/> class.
        /// </summary>
        static SmCauseDescriptor()
        {
            m_instance = new SmCauseDescriptor();
        }

        /// <summary>
        /// Singleton instance accessor.
        /// </summary>
        public static SmCauseDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
