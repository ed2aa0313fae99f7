/*
 * Registers AuthenticationFailure events for UMTS and LTE through its attributes and rebuilds them
 * from ComplexEventContract contracts. The identity in its Description attribute is the same one
 * AuthenticationFailureComposer declares it composes. The static constructor creates the single
 * descriptor, and Instance returns it.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    [RadioTechnology(RadioTechnology.UMTS)]
    [RadioTechnology(RadioTechnology.LTE)]
    // [RadioTechnology(RadioTechnology.WcdmaSignalling)] (214 gives it the value of UMTS; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [MiscCategory(MiscCategory.Measurement)]
    [Group(GroupCategory.Measurement)]
    [Description((InformationElementIdentity)114933u)]
    [RefinementContract.ContractType(typeof(RefinementContract.ComplexEventContract))]
    public sealed partial class AuthenticationFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly AuthenticationFailureDescriptor OneAndOnlyInstance;

        public static AuthenticationFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast assumes the ComplexEventContract type named in the ContractType attribute. Any
        /// other non-null contract raises InvalidCastException before the AuthenticationFailure
        /// constructor runs.
        /// </summary>
        protected override InformationElement FromContract(DomainContract.InformationElementContract informationElementContract)
        {
            return new AuthenticationFailure((RefinementContract.ComplexEventContract)informationElementContract);
        }

        /// <summary>
        /// Runs once per type before any static member is used, so Instance always returns this
        /// same object.
        /// </summary>
        static AuthenticationFailureDescriptor()
        {
            OneAndOnlyInstance = new AuthenticationFailureDescriptor();
        }
    }
}
