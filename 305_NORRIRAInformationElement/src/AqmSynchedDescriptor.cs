/*
 * Describes the valueless AqmSynched event for five radio technologies and rebuilds it from a
 * NoValueEventContract. Because no value travels in the contract, FromContract restores only the
 * timestamp and provider identity. One descriptor instance is created statically and returned by
 * Instance.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    [RadioTechnology(RadioTechnology.GSM)]
    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [RadioTechnology(RadioTechnology.EVDO)]
    [RadioTechnology(RadioTechnology.UMTS)]
    // [RadioTechnology(RadioTechnology.WcdmaSignalling)] (214 gives it the value of UMTS; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [MeasurementCategory(MeasurementCategory.Aqm)]
    [MiscCategory(MiscCategory.Measurement)]
    [Group(GroupCategory.Measurement)]
    [Description((InformationElementIdentity)114937u)]
    [RefinementContract.ContractType(typeof(RefinementContract.NoValueEventContract))]
    public sealed partial class AqmSynchedDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly AqmSynchedDescriptor OneAndOnlyInstance;

        public static AqmSynchedDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// With no value to restore, the event is rebuilt from the contract's Time and
        /// ProviderInstanceIdentity alone, the latter wrapped in a ProviderCompoundIdentity. No
        /// cast is needed because both members are read from the base contract type.
        /// </summary>
        protected override InformationElement FromContract(DomainContract.InformationElementContract contract)
        {
            return new AqmSynched(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Ensures the single descriptor exists before Instance is first accessed.
        /// </summary>
        static AqmSynchedDescriptor()
        {
            OneAndOnlyInstance = new AqmSynchedDescriptor();
        }
    }
}
