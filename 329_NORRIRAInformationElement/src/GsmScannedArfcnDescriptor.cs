namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an descriptor for and information element of type <see cref="GsmScannedArfcn"/>.
    /// </summary>
    [Description(InformationElementIdentity.GsmScannedArfcn)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Manual, InformationElementDimensionIdentity.Index)]
    public sealed partial class GsmScannedArfcnDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly GsmScannedArfcnDescriptor m_instance = new GsmScannedArfcnDescriptor();

        /// <summary>
        /// Gets the singleton instance of this class.
        /// </summary>
        public static GsmScannedArfcnDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
