namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an descriptor for and information element of type <see cref="GsmScannedBsic"/>.
    /// </summary>
    [Description(InformationElementIdentity.GsmScannedBsic)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Manual, InformationElementDimensionIdentity.Index)]
    public sealed partial class GsmScannedBsicDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly GsmScannedBsicDescriptor m_instance = new GsmScannedBsicDescriptor();

        /// <summary>
        /// Gets the singleton instance of this class.
        /// </summary>
        public static GsmScannedBsicDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
