/*
 * Singleton descriptor for the IPv6 PDP address element: an enumerable accessor with DotSep, LTE
 * and UMTS radio technologies, and a string-array contract that FromContract casts and wraps in a
 * PdpAddressIpVersion6.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Enumerable, InformationElementDimensionIdentity.DotSep)]
    [Description(InformationElementIdentity.PdpAddressIpVersion6)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Umts)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class PdpAddressIpVersion6Descriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Eagerly built static instance shared through Instance.
        /// </summary>
        private static readonly PdpAddressIpVersion6Descriptor OneAndOnlyInstance = new PdpAddressIpVersion6Descriptor();

        public static PdpAddressIpVersion6Descriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// A contract that is not InformationElementContract&lt;string[]&gt; fails the cast with
        /// InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) => new PdpAddressIpVersion6((InformationElementContract<string[]>)contract);
    }
}
