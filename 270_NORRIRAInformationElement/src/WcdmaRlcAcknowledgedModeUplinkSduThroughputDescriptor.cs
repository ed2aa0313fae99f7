/*
 * Describes the uplink acknowledged-mode SDU throughput element to the refinement framework. The
 * attributes give its identity and the Rlc category, an instance-type accessor per uplink radio
 * bearer, and a contract holding a nullable double array. The remaining descriptor behaviour is
 * inherited from HspaThroughputDescriptorBase. One shared descriptor is created in the static
 * constructor and returned by Instance, and FromContract rebuilds the element from its contract.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using InformationElementDimensionIdentity = NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
using ContractTypeAttribute = NORRIRA.Refinement.Contract.ContractTypeAttribute;
using MiscCategoryAttribute = NORRIRA.Refinement.InformationElement.MiscCategoryAttribute;
using MultiplePropertyAccessorAttribute = NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using MiscCategory = NORRIRA.Domain.Refinement.MiscCategory;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Instance, InformationElementDimensionIdentity.WcdmaRlcUplinkRadioBearer)]
    [Description(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkSduThroughput)]
    [ContractType(typeof(InformationElementContract<Nullable<double>[]>))]
    [MiscCategory(MiscCategory.Rlc)]
    public sealed partial class WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor : HspaThroughputDescriptorBase
    {

        /// <summary>
        /// Always yields the object built by the static constructor, so callers share one
        /// descriptor.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor Instance

        {
            get

            {
                return OneAndOnlyInstance;
            }
        }

        private static readonly WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor OneAndOnlyInstance;

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so OneAndOnlyInstance is
        /// never observed as null through Instance.
        /// </summary>
        static WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor()
        {

            OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor();
        }

        /// <summary>
        /// Assumes the contract is InformationElementContract of nullable double array, as declared
        /// by ContractType; another contract type makes the cast throw.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeUplinkSduThroughput((InformationElementContract<Nullable<double>[]>)informationElementContract);
        }

    }
}
