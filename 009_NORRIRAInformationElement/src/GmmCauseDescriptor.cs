namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Descriptor for the GmmCause InformarionElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.WcdmaFdd)]
    [MiscCategory(MiscCategory.Layer3Signaling)]
    [ContainedEnumeration(typeof(GmmCauseValue))]
    [Description(InformationElementIdentity.GmmCause)]
    [RadioTechnology(RadioTechnology.LteFdd)]
    public sealed partial class GmmCauseDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The singleton instance of this descriptor.
        /// </summary>
        private static readonly GmmCauseDescriptor m_instance;

        /// <summary>
        /// Initializes static members of the <see cref="GmmCauseDescriptor"/> class.
        /// </summary>
        static GmmCauseDescriptor()
        {
            m_instance = new GmmCauseDescriptor();
        }

        /// <summary>
        /// Singleton instance accessor.
        /// </summary>
        public static GmmCauseDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
