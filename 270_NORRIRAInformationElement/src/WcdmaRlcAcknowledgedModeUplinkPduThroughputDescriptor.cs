/*
 * Describes the uplink acknowledged-mode PDU throughput element to the refinement framework. The
 * attributes link it to its element identity and the Rlc category, and give it an instance-type
 * accessor indexed by uplink radio bearer. Its contract carries an array of nullable doubles, and
 * everything else comes from HspaThroughputDescriptorBase. A static constructor builds the single
 * descriptor, which Instance exposes, and FromContract turns a received contract back into the
 * element.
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
    [MiscCategory(MiscCategory.Rlc)]
    [ContractType(typeof(InformationElementContract<Nullable<double>[]>))]
    [Description(InformationElementIdentity.WcdmaRlcAcknowledgedModeUplinkPduThroughput)]
    public sealed partial class WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor : HspaThroughputDescriptorBase
    {

        /// <summary>
        /// Returns the same descriptor on every call; it is already set on first access, because
        /// the static constructor runs before any static member is used.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor Instance

        {
            get

            {
                return OneAndOnlyInstance;
            }
        }

        private static readonly WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor OneAndOnlyInstance;

        static WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor()
        {

            OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor();
        }

        /// <summary>
        /// The cast expects the nullable-double-array contract named in ContractType; a contract of
        /// any other generic type throws InvalidCastException here.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeUplinkPduThroughput((InformationElementContract<Nullable<double>[]>)informationElementContract);
        }

    }
}
