namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes the information element: DownlinkSignalingCounterCurrent. Unit = <no unit>.
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.DownlinkSignalingCounterCurrent)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.GetPropertyValue)]
    public sealed partial class DownlinkSignalingCounterCurrentDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// The m_instance
        /// </summary>
        private static readonly DownlinkSignalingCounterCurrentDescriptor m_instance;

        /// <summary>
        /// Initializes static members of the DownlinkSignalingCounterCurrentDescriptor class.
        /// </summary>
        static DownlinkSignalingCounterCurrentDescriptor()
        {
            // The explicit static constructor makes the runtime create the single instance on the
            // first access to this type's static members.
            m_instance = new DownlinkSignalingCounterCurrentDescriptor();
        }

        /// <summary>
        /// Instance (One and Only)
        /// </summary>
        public static DownlinkSignalingCounterCurrentDescriptor Instance 
        {
            // Always returns the same instance. Callers may compare descriptors by reference.
            get
            {
                return m_instance;
            }
        }
    }
}
