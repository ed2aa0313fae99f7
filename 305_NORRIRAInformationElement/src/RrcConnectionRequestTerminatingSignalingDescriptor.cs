/*
 * Describes the terminating-signaling connection request event through its attributes and keeps
 * one shared descriptor instance. It recreates the event from a contract that carries no value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.Nothing)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof (NoValueEventContract))]
    [MiscCategory(MiscCategory.Other)]
    [Description(InformationElementIdentity.RrcConnectionRequestTerminatingSignaling)]
    public sealed partial class RrcConnectionRequestTerminatingSignalingDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used, and fixes the single
        /// object that Instance returns.
        /// </summary>
        static RrcConnectionRequestTerminatingSignalingDescriptor()
        {
            OneAndOnlyInstance = new RrcConnectionRequestTerminatingSignalingDescriptor();
        }

        /// <summary>
        /// The field is readonly, so nothing can replace it after the static constructor assigns
        /// it.
        /// </summary>
        private static readonly RrcConnectionRequestTerminatingSignalingDescriptor OneAndOnlyInstance;

        public static RrcConnectionRequestTerminatingSignalingDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Reads only Time and ProviderInstanceIdentity from the contract and wraps the provider ID
        /// in a new ProviderCompoundIdentity. The contract is never cast, because the event stores
        /// no value.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new RrcConnectionRequestTerminatingSignaling(contract.Time,new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));

        }
        
    }
}
