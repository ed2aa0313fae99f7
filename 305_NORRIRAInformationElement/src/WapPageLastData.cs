namespace NORRIRA.InformationElement
{
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    using ComposesInformationElementAttribute = NORRIRA.Refinement.Composer.ComposesInformationElementAttribute;
    using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;

    /// <summary>
    /// An event that indicates that a WAP data transfer has just finished.
    /// </summary>
    public sealed partial class WapPageLastData : Event<WapPageLastData, NotApplicable>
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

        /// <summary>
        /// Converts this <see cref="InformationElement"/> object into the corresponding <see cref="InformationElementContract"/> object.
        /// </summary>
        /// <returns>The <see cref="InformationElementContract"/> object corresponding to this <see cref="InformationElement"/> object.</returns>
        protected override InformationElementContract ToContract()
        {
            {
                return new NoValueEventContract(this);
            }
        }
    }

    /// <summary>
    /// A descriptor for the <see cref="WapPageLastData"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.WapPageLastData)]
    [MiscCategory(MiscCategory.Core)]
    [SinglePropertyAccessor(2147483647, "WapPageLastData", PropertyAccessorType.Value)]
    [ContractType(typeof(NoValueEventContract))]
    [MeasurementCategory(MeasurementCategory.Event)]
    public sealed partial class WapPageLastDataDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "WapPageLastData";

        /// <summary>
        /// Singleton instance of the <see cref="WapPageLastDataDescriptor"/>.
        /// </summary>
        private static readonly WapPageLastDataDescriptor OneAndOnlyInstance = new WapPageLastDataDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapPageLastDataDescriptor"/>.
        /// </summary>
        public static WapPageLastDataDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Called from <see cref="FromContract"/>, this will return an <see cref="InformationElement"/> formed from the passed-in <see cref="contract"/>.
        /// </summary>
        /// <param name="contract">The <see cref="contract"/> from which to get an <see cref="InformationElement"/>.</param>
        /// <returns>The <see cref="InformationElement"/> obtained from the passed-in <see cref="contract"/>.</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            {
                return new WapPageLastData(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
            }
        }
    }
}
