namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    /// <summary>
    /// An event that indicates the stop of data transmission of a WAP download.
    /// </summary>
    public sealed partial class WapEnd : ServiceEnd<WapEnd, FileSize>
    {
        /// <summary>
        /// Gets the size of the downloaded file.
        /// </summary>
        [ExportedProperty]
        public FileSize FileSize
        {
            get
            {
                return base.Value.Value;
            }
        }
    }

    /// <summary>
    /// A descriptor for the <see cref="WapEnd"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.WapEnd)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [MiscCategory(MiscCategory.Core)]
    public sealed partial class WapEndDescriptor : ServiceEndDescriptor
    {
        /// <summary>
        /// Singleton instance of the <see cref="WapEndDescriptor"/>.
        /// </summary>
        private static readonly WapEndDescriptor OneAndOnlyInstance = new WapEndDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapEndDescriptor"/>.
        /// </summary>
        public static WapEndDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
