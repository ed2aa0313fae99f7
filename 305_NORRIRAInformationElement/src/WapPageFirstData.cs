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
    /// An event that indicates that WAP data transfer has just begun.
    /// </summary>
    public sealed partial class WapPageFirstData : Event<WapPageFirstData, NotApplicable>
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
    /// A descriptor for the <see cref="WapPageFirstData"/> information element.
    /// </summary>
    [SinglePropertyAccessor(2147483647, "WapPageFirstData", PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [ContractType(typeof(NoValueEventContract))]
    [Description(InformationElementIdentity.WapPageFirstData)]
    [MiscCategory(MiscCategory.Core)]
    public sealed partial class WapPageFirstDataDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The information element name.
        /// </summary>
        private const string InformationElementName = "WapPageFirstData";

        /// <summary>
        /// Singleton instance of the <see cref="WapPageFirstDataDescriptor"/>.
        /// </summary>
        private static readonly WapPageFirstDataDescriptor OneAndOnlyInstance = new WapPageFirstDataDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <see cref="WapPageFirstDataDescriptor"/>.
        /// </summary>
        public static WapPageFirstDataDescriptor Instance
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
                return new WapPageFirstData(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
            }
        }
    }
}
