namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an descriptor for and information element of type <see cref="GsmScannedBand"/>.
    /// </summary>
    [Description(InformationElementIdentity.GsmScannedBand)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Automatic, InformationElementDimensionIdentity.Index)]
    public sealed partial class GsmScannedBandDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly GsmScannedBandDescriptor m_instance = new GsmScannedBandDescriptor();

        /// <summary>
        /// Gets the singleton instance of this class.
        /// </summary>
        public static GsmScannedBandDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
