namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;
    using NORRIRA.Business;

    /// <summary>
    /// An event that indicates a WAP Page request failure.
    /// </summary>
    public sealed partial class WapPageRequestFailure : Event<WapPageRequestFailure, NotApplicable>
    {
        /// <summary>
        /// Stores the Timeout for <see cref="WapPageRequestFailure"/>.
        /// </summary>
        private static TimeSpan m_timeout = TimeSpan.FromSeconds(30);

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

        /// <summary>
        /// Gets or sets the time value that indicates the amount of time after which a <see cref="WapPageRequestFailure"/> is considered to be timed out.
        /// </summary>
        public static TimeSpan Timeout
        {
            get
            {
                return m_timeout;
            }

            set
            {
                m_timeout = value;
            }
        }
    }

    /// <summary>
    /// A descriptor for the <see cref="WapPageRequestFailure"/> information element.
    /// </summary>
    [SinglePropertyAccessor(2147483647, "WapPageRequestFailure", PropertyAccessorType.Value)]
    [MiscCategory(MiscCategory.Core)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [Description(InformationElementIdentity.WapPageRequestFailure)]
    public sealed partial class WapPageRequestFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "WapPageRequestFailure";

        /// <summary>
        /// Singleton instance of the <see cref="WapPageRequestFailureDescriptor"/>.
        /// </summary>
        private static readonly WapPageRequestFailureDescriptor OneAndOnlyInstance = new WapPageRequestFailureDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapPageRequestFailureDescriptor"/>.
        /// </summary>
        public static WapPageRequestFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
