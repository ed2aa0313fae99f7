/*
 * Describes the downlink radio bearer throughput element to the refinement framework. The
 * attributes give its identity, the Rlc category, an instance-type accessor per downlink radio
 * bearer, and a contract carrying an array of nullable doubles. The rest of the descriptor comes
 * from HspaThroughputDescriptorBase. The static constructor creates the single descriptor behind
 * Instance, and FromContract turns a contract back into the element.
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
    [MultiplePropertyAccessor(PropertyAccessorType.Instance, InformationElementDimensionIdentity.WcdmaRlcDownlinkRadioBearer)]
    [ContractType(typeof(InformationElementContract<Nullable<double>[]>))]
    [MiscCategory(MiscCategory.Rlc)]
    [Description(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkThroughput)]
    public sealed partial class WcdmaRlcRadioBearerDownlinkThroughputDescriptor : HspaThroughputDescriptorBase
    {

        /// <summary>
        /// Each call returns the same descriptor, set up by the static constructor before the first
        /// access.
        /// </summary>
        public static WcdmaRlcRadioBearerDownlinkThroughputDescriptor Instance

        {
            get

            {
                return OneAndOnlyInstance;
            }
        }

        private static readonly WcdmaRlcRadioBearerDownlinkThroughputDescriptor OneAndOnlyInstance;

        static WcdmaRlcRadioBearerDownlinkThroughputDescriptor()
        {

            OneAndOnlyInstance = new WcdmaRlcRadioBearerDownlinkThroughputDescriptor();
        }

        /// <summary>
        /// Expects the nullable-double-array contract given in ContractType; a contract of any
        /// other generic type fails the cast with InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcRadioBearerDownlinkThroughput((InformationElementContract<Nullable<double>[]>)informationElementContract);
        }

    }
}
