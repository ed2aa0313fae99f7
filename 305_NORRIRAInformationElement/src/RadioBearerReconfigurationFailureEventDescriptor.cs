/*
 * Describes the radio bearer reconfiguration failure event to the refinement layer and rebuilds
 * that event from its contract. The attributes tag it with its identity, WCDMA technology,
 * cellular category and the EventContract<int> contract type, and every caller of Instance gets
 * one shared static object.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(IdentityRepository.InformationElementIdentity.RadioBearerReconfigurationFailureEvent)]
    [Group(GroupCategory.None)]
    [ContractType(typeof(EventContract<int>))]
    [RadioTechnology(IdentityRepository.RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.Cellular)]
    [SinglePropertyAccessor(PropertyAccessorType.Object)]
    public sealed partial class RadioBearerReconfigurationFailureEventDescriptor : Refinement.InformationElement.EventDescriptor<NotApplicable>
    {
        static readonly RadioBearerReconfigurationFailureEventDescriptor OneAndOnlyInstance = new RadioBearerReconfigurationFailureEventDescriptor();

        public static RadioBearerReconfigurationFailureEventDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast assumes the contract has the declared EventContract<int> type; a contract
            // of any other type throws InvalidCastException here instead of producing an event.
            return new RadioBearerReconfigurationFailureEvent((EventContract<int>)contract);
        }
    }
}
