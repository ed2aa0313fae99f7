/*
 * Describes the EvDoHandoff6Actives event through its attributes, which give the same contract
 * type, group, category and technology as the single-active descriptor. Its one shared instance
 * rebuilds the event from a stored contract, so reading and writing use matching shapes.
 */
using NORRIRA.DataModel;
using NORRIRAIei = NORRIRA.IdentityRepository.InformationElementIdentity;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility.Event.Handoff;

namespace NORRIRA.InformationElement
{
    [Description(NORRIRAIei.EvDoHandoff6ActivesId)]
    [ContractType(typeof(EventContract<short[], short[]>))]
    [SinglePropertyAccessor]
    [Group(GroupCategory.RadioLink)]
    [MiscCategory(MiscCategory.Handoff)]
    [RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class EvDoHandoff6ActivesDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once at type initialization and handed out by Instance, so there is only one
        /// descriptor object.
        /// </summary>
        static readonly EvDoHandoff6ActivesDescriptor OneAndOnlyInstance = new EvDoHandoff6ActivesDescriptor();
        public static EvDoHandoff6ActivesDescriptor Instance { get { return OneAndOnlyInstance; } }
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast goes through object, so it compiles for any types; a contract of another
            // runtime type fails here with InvalidCastException.
            return new EvDoHandoff6Actives((EventContract<short[], short[]>)(object)contract);
        }
    }
}
