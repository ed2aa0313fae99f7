namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Business;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    /// <summary>
    /// An event that indicates the Mean Data rate for WAP end.
    /// </summary>
    public sealed partial class WapPageMeanDataRate : Event<WapPageMeanDataRate, Throughput>
    {
        /// <summary>
        /// Gets the Data rate.
        /// </summary>
        [ExportedProperty]
        public Throughput DataRate
        {
            get
            {
                return base.Value;
            }
        }

        /// <summary>
        /// Checks whether the information element is valid for the specified key and unit, and whether its data rate is valid.
        /// </summary>
        /// <param name="key">The key to check.</param>
        /// <param name="unit">The <see cref="Unit"/> to check.</param>
        /// <returns>True if the information element is valid. False otherwise.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
            {
                return ((DataRate)base.Value).IsValid;
            }

            return false;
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
                return ((DataRate)base.Value).ToString(Unit.KilobitPerSecond) + InvariantStrings.WhiteSpace + Unit.KilobitPerSecond.Name();
            }
        }
    }

    /// <summary>
    /// A descriptor for the <see cref="WapPageMeanDataRate"/> information element.
    /// </summary>
    [SinglePropertyAccessor(2147483647, "WapPageMeanDataRate", PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [MiscCategory(MiscCategory.Core)]
    [Description(InformationElementIdentity.WapPageMeanDataRate)]
    public sealed partial class WapPageMeanDataRateDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "WapPageMeanDataRate";

        /// <summary>
        /// Singleton instance of the <see cref="WapPageMeanDataRateDescriptor"/>.
        /// </summary>
        private static readonly WapPageMeanDataRateDescriptor OneAndOnlyInstance = new WapPageMeanDataRateDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapPageMeanDataRateDescriptor"/>.
        /// </summary>
        public static WapPageMeanDataRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
