using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The event called eutran rrc connection release redirect.
    /// Is the event that indicates the eutran rrc connection release with redirect.
    /// </summary>
    [RadioTechnology(RadioTechnology.Eutran)]
    [SinglePropertyAccessor(Domain.Refinement.PropertyAccessorType.Exported)]
    [MiscCategory(Domain.Refinement.MiscCategory.UnomapToCategoryYet)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedAttempt)]
    public sealed partial class EutranRrcConnectionReleaseRedirectedAttemptDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EutranRrcConnectionReleaseRedirectedAttemptDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Returns the singleton instance of this event.
        /// </summary>
        public static EutranRrcConnectionReleaseRedirectedAttemptDescriptor Instance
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
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new EutranRrcConnectionReleaseRedirectedAttempt((ComplexEventContract)contract);
        }

        static EutranRrcConnectionReleaseRedirectedAttemptDescriptor()
        {
            OneAndOnlyInstance = new EutranRrcConnectionReleaseRedirectedAttemptDescriptor();
        }
    }
}
