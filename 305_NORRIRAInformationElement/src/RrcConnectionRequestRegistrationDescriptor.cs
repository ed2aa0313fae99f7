/*
 * Describes the RRC connection request registration event through its attributes and keeps one
 * shared descriptor. It rebuilds the event from a contract that carries no value, only time and
 * provider identity.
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
    [Description(InformationElementIdentity.RrcConnectionRequestRegistration)]
    public sealed partial class RrcConnectionRequestRegistrationDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used, so Instance always
        /// returns this single object.
        /// </summary>
        static RrcConnectionRequestRegistrationDescriptor()
        {
            OneAndOnlyInstance = new RrcConnectionRequestRegistrationDescriptor();
        }

        private static readonly RrcConnectionRequestRegistrationDescriptor OneAndOnlyInstance;

        public static RrcConnectionRequestRegistrationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Only Time and ProviderInstanceIdentity are read from the contract, which matches the
        /// NoValueEventContract type declared above. The provider ID is wrapped in a new
        /// ProviderCompoundIdentity, and no cast is needed because no value is stored.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new RrcConnectionRequestRegistration(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
