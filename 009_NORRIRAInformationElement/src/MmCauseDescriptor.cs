namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Descriptor for the MmCause InformarionElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.MmCause)]
    [MiscCategory(MiscCategory.Layer3Signaling)]
    [RadioTechnology(RadioTechnology.LteFdd)]
    [RadioTechnology(RadioTechnology.WcdmaFdd)]
    [ContainedEnumeration(typeof(MmCauseValue))]
    [Group(GroupCategory.AllMmMessages)]
    public sealed partial class MmCauseDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// The singleton instance of this descriptor.
        /// </summary>
        private static readonly MmCauseDescriptor m_instance;

        /// <summary>
        /// Initializes static members of the <see cref="MmCauseDescriptor"/> class.
        /// </summary>
        static MmCauseDescriptor()
        {
            m_instance = new MmCauseDescriptor();
        }

        /// <summary>
        /// Singleton instance accessor.
        /// </summary>
        public static MmCauseDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
