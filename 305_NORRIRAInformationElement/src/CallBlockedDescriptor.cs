/*
 * Describes the CallBlocked event to the framework. The attributes declare a ComplexEventContract,
 * the same six radio technologies as CallBlockedCsfbDescriptor, the call-control category and the
 * standard group, and FromContract rebuilds a CallBlocked from such a contract. A single static
 * instance is served through Instance.
 */
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.GSM)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.WCDMA)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.TDSCDMA)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.CDMAONEX)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.LTE)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.NR)]
    [Domain.Refinement.DescriptionAttribute(IdentityRepository.InformationElementIdentity.CallBlocked)]
    [MiscCategoryAttribute(MiscCategory.CallControl)]
    [GroupAttribute(GroupCategory.Standard)]
    [SinglePropertyAccessor(PropertyAccessorType.Compact)]
    public sealed partial class CallBlockedDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type is initialized; Instance returns this same object each time.
        /// </summary>
        private static readonly CallBlockedDescriptor OneAndOnlyInstance = new CallBlockedDescriptor();

        public static CallBlockedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any contract that is not a
        /// ComplexEventContract.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new CallBlocked((ComplexEventContract)contract);
        }   
    }
}
