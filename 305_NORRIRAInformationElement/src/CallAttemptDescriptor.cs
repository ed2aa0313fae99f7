/*
 * Describes the CallAttempt event to the framework. The attributes declare a ComplexEventContract,
 * six radio technologies from GSM through NR, the call-control category and the standard group,
 * and FromContract rebuilds a CallAttempt from such a contract. One static instance, built at type
 * initialization, is returned by Instance.
 */
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [ContractTypeAttribute(typeof(ComplexEventContract))]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.NR)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.GSM)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.WCDMA)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.TDSCDMA)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.CDMAONEX)]
    [DataModel.RadioTechnologyAttribute(RadioTechnology.LTE)]
    [Domain.Refinement.DescriptionAttribute(IdentityRepository.InformationElementIdentity.CallAttempt)]
    [MiscCategoryAttribute(MiscCategory.CallControl)]
    [GroupAttribute(GroupCategory.Standard)]
    [SinglePropertyAccessor(PropertyAccessorType.Compact)]
    public sealed partial class CallAttemptDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type is initialized; Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly CallAttemptDescriptor OneAndOnlyInstance = new CallAttemptDescriptor();

        public static CallAttemptDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// A contract of any type other than ComplexEventContract makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new CallAttempt((ComplexEventContract)informationElementContract);
        }   
    }
}
