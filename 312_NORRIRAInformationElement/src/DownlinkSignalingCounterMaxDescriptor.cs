namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes the information element: DownlinkSignalingCounterMax. Unit = <no unit>.
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.DownlinkSignalingCounterMax)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.GetPropertyValue)]
    public sealed partial class DownlinkSignalingCounterMaxDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// The m_instance
        /// </summary>
        private static readonly DownlinkSignalingCounterMaxDescriptor m_instance;

        /// <summary>
        /// Initializes static members of the DownlinkSignalingCounterMaxDescriptor class.
        /// </summary>
        static DownlinkSignalingCounterMaxDescriptor()
        {
            m_instance = new DownlinkSignalingCounterMaxDescriptor();
        }

        /// <summary>
        /// Instance (One and Only)
        /// </summary>
        public static DownlinkSignalingCounterMaxDescriptor Instance 
        {
            get
            {
                return m_instance;
            }
        }
    }
}
