/*
 * Supplies the attribute metadata for EvDoHandoff4Actives and turns a contract back into that
 * event. The cast in FromContract must agree with the ContractType attribute,
 * EventContract<short[], short[]>. A contract of another type throws InvalidCastException.
 */
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility.Event.Handoff;

namespace NORRIRA.InformationElement
{
    [Group(GroupCategory.SignalingMessage)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.ChannelNumberAndPilotPn)]
    [Description(InformationElementIdentity.EvdoHandoff4Actives)]
    [ContractType(typeof(EventContract<short[], short[]>))]
    [MiscCategory(MiscCategory.NestedHandoff)]
    public sealed partial class EvDoHandoff4ActivesDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once at type initialization; Instance returns this same object on every call.
        /// </summary>
        private static readonly EvDoHandoff4ActivesDescriptor OneAndOnlyInstance = new EvDoHandoff4ActivesDescriptor();

        public static EvDoHandoff4ActivesDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Does no checking of the arrays; it only casts the contract and hands it to the event's
        /// constructor.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EvDoHandoff4Actives(
                (EventContract<short[], short[]>)contract);
        }
    }
}
