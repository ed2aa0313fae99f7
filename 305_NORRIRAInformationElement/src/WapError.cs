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
    /// An event the indicates the occurrence of an error related to WAP.
    /// </summary>
    public sealed partial class WapError : Event<WapError, ErrorCause>
    {
        /// <summary>
        /// Returns a string that represents the current information element.
        /// </summary>
        /// <returns>
        /// A string that represents the current information element.
        /// A string that represents the current information element.
        /// </returns>
        public override string ToString()
        {
            {
                return this.ErrorCause.ToString();
            }
        }

        /// <summary>
        /// Gets the problem that caused WAP to generate an error.
        /// </summary>
        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get
            { {
                    return base.Value;
                }
            }
        }
    }

    /// <summary>
    /// A descriptor for the <see cref="WapError"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.WapError)]
    [SinglePropertyAccessor(2147483647, "WapError", PropertyAccessorType.Value)]
    [MiscCategory(MiscCategory.Core)]
    [MeasurementCategory(MeasurementCategory.Event)]
    public sealed partial class WapErrorDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "WapError";

        /// <summary>
        /// Singleton instance of the <see cref="WapErrorDescriptor"/>.
        /// </summary>
        private static readonly WapErrorDescriptor OneAndOnlyInstance = new WapErrorDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapErrorDescriptor"/>.
        /// </summary>
        public static WapErrorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
