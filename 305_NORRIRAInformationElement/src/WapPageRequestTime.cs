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
    /// An event that indicates the time taken by WAP server to service a WAP Page request.
    /// </summary>
    public sealed partial class WapPageRequestTime : Event<WapPageRequestTime, Duration>
    {
        /// <summary>
        /// Gets the Request time.
        /// </summary>
        [ExportedProperty]
        public Duration RequestTime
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
                {
                    return this.Value.ToString(DataModel.Unit.SecondMillisecond, 1) + InvariantStrings.WhiteSpace + DataModel.Unit.SecondMillisecond.Name();
                }
            }
        }
    }

    /// <summary>
    /// A descriptor for the <see cref="WapPageRequestTime"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.WapPageRequestTime)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [SinglePropertyAccessor(2147483647, "WapPageRequestTime", PropertyAccessorType.Value)]
    [MiscCategory(MiscCategory.Core)]
    public sealed partial class WapPageRequestTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "WapPageRequestTime";

        /// <summary>
        /// Singleton instance of the <see cref="WapPageRequestTimeDescriptor"/>.
        /// </summary>
        private static readonly WapPageRequestTimeDescriptor OneAndOnlyInstance = new WapPageRequestTimeDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapPageRequestTimeDescriptor"/>.
        /// </summary>
        public static WapPageRequestTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
