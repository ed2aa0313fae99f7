namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Business;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    /// <summary>
    /// An event that indicates the end of a WAP Data Transfer.
    /// </summary>
    public sealed partial class WapPageDataTransferTime : Event<WapPageDataTransferTime, Duration>
    {
        /// <summary>
        /// Gets the Transfer time.
        /// </summary>
        [ExportedProperty]
        public Duration TransferTime
        {
            get
            {
                return base.Value;
            }
        }

        /// <summary>
        /// Returns a string that represents the current information element.
        /// </summary>
        /// <returns>
        /// A string that represents the current information element.
        /// A string that represents the current information element.
        /// </returns>
        public override string ToString()
        { {
                return base.Value.ToString(Unit.SecondDecisecond, 1) + InvariantStrings.WhiteSpace + Unit.SecondDecisecond.Name();
            }
        }
    }

    /// <summary>
    /// A descriptor for the <see cref="WapPageDataTransferTime"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.WapPageDataTransferTime)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [SinglePropertyAccessor(2147483647, "WapPageDataTransferTime", PropertyAccessorType.Value)]
    [MiscCategory(MiscCategory.Core)]
    public sealed partial class WapPageDataTransferTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "WapPageDataTransferTime";

        /// <summary>
        /// Singleton instance of the <see cref="WapPageDataTransferTimeDescriptor"/>.
        /// </summary>
        private static readonly WapPageDataTransferTimeDescriptor OneAndOnlyInstance = new WapPageDataTransferTimeDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapPageDataTransferTimeDescriptor"/>.
        /// </summary>
        public static WapPageDataTransferTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
