/*
 * Describes the Wi-Fi capabilities information element to the refinement framework. Its attributes
 * declare a string-array contract, the measurement category, the Wi-Fi radio technology and a
 * single measurement accessor. The class exposes one shared instance, and FromContract rebuilds a
 * WifiCapabilities element from a contract.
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
    using NORRIRA.Refinement.Utility;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    [ContractType(typeof(InformationElementContract<String[]>))]
    [Description(InformationElementIdentity.WifiCapabilities)]
    [MiscCategory(MiscCategory.Measurement)]
    [RadioTechnology(RadioTechnology.Wifi)]
    [MultiplePropertyAccessor(PropertyAccessorType.Single, InformationElementDimensionIdentity.Measurement)]
    public sealed partial class WifiCapabilitiesDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once by the static initializer. Instance hands out this object on every call.
        /// </summary>
        static readonly WifiCapabilitiesDescriptor OneAndOnlyInstance = new WifiCapabilitiesDescriptor();

        public static WifiCapabilitiesDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast fails with InvalidCastException for any contract other than
            // InformationElementContract<String[]>, the type ContractType declares.
            return new WifiCapabilities((InformationElementContract<String[]>)contract);
        }
    }

}
