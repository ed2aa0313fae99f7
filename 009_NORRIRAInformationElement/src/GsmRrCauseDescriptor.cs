namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Descriptor for the GsmRrCause InformarionElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.WcdmaFdd)]
    [Description(InformationElementIdentity.GsmRrCause)]
    [MiscCategory(MiscCategory.Layer3Signaling)]
    [ContainedEnumeration(typeof(GsmRrCauseValue))]
    [Group(GroupCategory.ClearCodePagingResponseOrTmsiReallocationCommand)]
    public sealed partial class GsmRrCauseDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The singleton instance of the GsmRrCauseDescriptor.
        /// </summary>
        private static readonly GsmRrCauseDescriptor m_instance;

        /// <summary>
        /// Initializes static members of the <see cref="GsmRrCauseDescriptor"/> class.
        /// </summary>
        static GsmRrCauseDescriptor()
        {
            m_instance = new GsmRrCauseDescriptor();
        }

        /// <summary>
        /// Singleton instance accessor.
        /// </summary>
        public static GsmRrCauseDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
