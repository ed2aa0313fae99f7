/*
 * Describes the CSFB call-attempt event to the framework. Its attributes declare a
 * ComplexEventContract, LTE as its only radio technology and the call-control category, and
 * FromContract turns such a contract back into a CallAttemptCsfb. A single static instance is
 * created at type initialization and served through Instance.
 */
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{

    [ContractTypeAttribute(typeof(ComplexEventContract))]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.LTE)]
    [Domain.Refinement.DescriptionAttribute(IdentityRepository.InformationElementIdentity.CallAttemptCsfb)]
    [MiscCategoryAttribute(MiscCategory.CallControl)]
    [GroupAttribute(GroupCategory.Standard)]
    [SinglePropertyAccessor(PropertyAccessorType.Compact)]
    public sealed partial class CallAttemptCsfbDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly CallAttemptCsfbDescriptor OneAndOnlyInstance = new CallAttemptCsfbDescriptor();

        public static CallAttemptCsfbDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the contract is not a ComplexEventContract,
        /// which is the contract type the attributes declare.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new CallAttemptCsfb((ComplexEventContract)informationElementContract);
        }   
    }
}
