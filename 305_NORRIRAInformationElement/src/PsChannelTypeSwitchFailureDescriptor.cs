/*
 * Restores a PsChannelTypeSwitchFailure from its EventContract<int> through one shared descriptor.
 * The ContractType attribute names the same contract type that the event's ToContract creates and
 * that FromContract casts to.
 */
using NORRIRA.Refinement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.NePsChannelTypeSwitchFailure)]
    [Group(GroupCategory.OthersUmtsPsEvents)]
    [MiscCategory(MiscCategory.GSM)]
    [RadioTechnology(RadioTechnology.UMTS)]
    [SinglePropertyAccessor(PropertyAccessorType.IE)]
    [ContractType(typeof(EventContract<int>))]
    public sealed partial class PsChannelTypeSwitchFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once at type initialization, and Instance returns this object on every call.
        /// </summary>
        private static readonly PsChannelTypeSwitchFailureDescriptor OneAndOnlyInstance = new PsChannelTypeSwitchFailureDescriptor();
        
        public static PsChannelTypeSwitchFailureDescriptor Instance { get { return OneAndOnlyInstance; } }
        
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Any contract that is not an EventContract<int> makes this cast throw
            // InvalidCastException.
            return new PsChannelTypeSwitchFailure((EventContract<int>) contract);
        }
    }
}
