using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The event called LteRrcConnectionReleaseRedirectedFailure.
    /// Is the event that indicates the LTE rrc connection release with redirect failure.
    /// </summary>
    public sealed partial class EutranRrcConnectionReleaseRedirectedFailure : Event<EutranRrcConnectionReleaseRedirectedFailure, NotApplicable>
    {
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// This method is used to convert the information element instance to equivalent contract instance.
        /// </summary>
        /// <returns>The contract instance.</returns>
        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    [RadioTechnology(RadioTechnology.Eutran)]
    [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Exported)]
    [MiscCategory(Domain.Refinement.MiscCategory.UnomapToCategoryYet)]
    [NORRIRA.Refinement.InformationElement.Group(Domain.Refinement.GroupCategory.EutranRrcConnectionReleaseRedirection)]
    [ContractType(typeof(NoValueEventContract))]
    [Description(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedFailure)]
    public sealed partial class EutranRrcConnectionReleaseRedirectedFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranRrcConnectionReleaseRedirectedFailureDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the singleton instance of this event.
        /// </summary>
        public static EutranRrcConnectionReleaseRedirectedFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// This method is used to convert the contract instance to equivalent information element instance.
        /// </summary>
        /// <param name="contract">The specified contract instance.</param>
        /// <returns>The event instance.</returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new EutranRrcConnectionReleaseRedirectedFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
                        
        static EutranRrcConnectionReleaseRedirectedFailureDescriptor() 
        { 
            OneAndOnlyInstance = new EutranRrcConnectionReleaseRedirectedFailureDescriptor(); 
        } 
    }
}
