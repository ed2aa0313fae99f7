namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;
    using NORRIRA.Business;

    /// <summary>
    /// An event that indicates the stop of data transmission of an existing WAP session .
    /// </summary>
    public sealed partial class WapPageDataTransferCutoff : Event<WapPageDataTransferCutoff, NotApplicable>
    {
        /// <summary>
        /// Returns a string that represents the current information element.
        /// </summary>
        /// <returns>
        /// A string that represents the current information element.
        /// A string that represents the current information element.
        /// </returns>
        public override string ToString()
        { {
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// A descriptor for the <see cref="WapPageDataTransferCutoff"/> information element.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Event)]
    [Description(InformationElementIdentity.WapPageDataTransferCutoff)]
    [SinglePropertyAccessor(2147483647, "WapPageDataTransferCutoff", PropertyAccessorType.Value)]
    [MiscCategory(MiscCategory.Core)]
    public sealed partial class WapPageDataTransferCutoffDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "WapPageDataTransferCutoff";

        /// <summary>
        /// Singleton instance of the <see cref="WapPageDataTransferCutoffDescriptor"/>.
        /// </summary>
        private static readonly WapPageDataTransferCutoffDescriptor OneAndOnlyInstance = new WapPageDataTransferCutoffDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapPageDataTransferCutoffDescriptor"/>.
        /// </summary>
        public static WapPageDataTransferCutoffDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
