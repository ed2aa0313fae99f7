/*
 * Describes the Wi-Fi BSSID information element to the refinement framework. Its attributes
 * declare that the contract carries a string array, the measurement category, the Wi-Fi radio
 * technology and a single measurement accessor. One shared instance is exposed, and FromContract
 * rebuilds a WifiBssid element from an incoming contract.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ContractType(typeof(InformationElementContract<String[]>))]
    [Description(InformationElementIdentity.WifiBssid)]
    [MiscCategory(MiscCategory.Measurement)]
    [RadioTechnology(RadioTechnology.Wifi)]
    [MultiplePropertyAccessor(PropertyAccessorType.Single, InformationElementDimensionIdentity.Measurement)]
    public sealed partial class WifiBssidDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once by the static initializer, so Instance returns this same object to every
        /// caller.
        /// </summary>
        static readonly WifiBssidDescriptor OneAndOnlyInstance = new WifiBssidDescriptor();

        public static WifiBssidDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The explicit cast throws InvalidCastException unless the contract is the
            // InformationElementContract<String[]> declared by ContractType.
            return new WifiBssid((InformationElementContract<String[]>)contract);
        }
    }
}
