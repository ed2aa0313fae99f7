/*
 * Declares the metadata for EvDoHandoff5Actives through attributes and recreates that event from a
 * contract. FromContract casts to EventContract<short[], short[]>, which matches the ContractType
 * attribute and what EvDoHandoff5Actives.ToContract builds. Any other contract type throws
 * InvalidCastException.
 */
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility.Event.Handoff;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.ChannelNumberAndPilotPn)]
    [Group(GroupCategory.SignalingMessage)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [ContractType(typeof(EventContract<short[], short[]>))]
    [MiscCategory(MiscCategory.NestedHandoff)]
    [Description(InformationElementIdentity.EvdoHandoff5Actives)]
    public sealed partial class EvDoHandoff5ActivesDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one descriptor object, created during type initialization and exposed through
        /// Instance.
        /// </summary>
        private static readonly EvDoHandoff5ActivesDescriptor OneAndOnlyInstance = new EvDoHandoff5ActivesDescriptor();

        public static EvDoHandoff5ActivesDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Returns a new event on each call; the contract is passed on unchanged.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EvDoHandoff5Actives(
                (EventContract<short[], short[]>)contract);
        }
    }
}
