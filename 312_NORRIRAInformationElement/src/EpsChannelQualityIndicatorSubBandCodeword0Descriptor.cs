namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Information element descriptor for Eps Channel Quality Indicator expressed per sub band per codeword 0.
    /// </summary>
    [Description(InformationElementIdentity.EpsChannelQualityIndicatorSubBandCodeword0)]
    [MultiplePropertyAccessor(Domain.Refinement.PropertyAccessorType.Value, InformationElementDimensionIdentity.SubBandIndex)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsChannelQualityIndicatorSubBandCodeword0Descriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly EpsChannelQualityIndicatorSubBandCodeword0Descriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsChannelQualityIndicatorSubBandCodeword0Descriptor"/> class.
        /// </summary>
        static EpsChannelQualityIndicatorSubBandCodeword0Descriptor()
        {
            OneAndOnlyInstance = new EpsChannelQualityIndicatorSubBandCodeword0Descriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this class.
        /// </summary>
        public static EpsChannelQualityIndicatorSubBandCodeword0Descriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
