namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement.Contract;

    /// <summary>
    /// Information element descriptor for Evdo best active PN values.
    /// </summary>
    [Description(InformationElementIdentity.EvdoBestActivePN)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.EvdoBestActivePN)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    public sealed partial class EvdoBestActivePNDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EvdoBestActivePNDescriptor OneAndOnlyInstance;
        /// <summary>
        /// Initializes static members of the Evdo BestActivePN Descriptor class.
        /// </summary>
        static EvdoBestActivePNDescriptor()
        {
            OneAndOnlyInstance = new EvdoBestActivePNDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this singleton class.
        /// </summary>
        public static EvdoBestActivePNDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
