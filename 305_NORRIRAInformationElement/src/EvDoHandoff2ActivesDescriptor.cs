/*
 * Describes the EvDoHandoff2Actives event to the framework through attributes and rebuilds that
 * event from its contract. The ContractType attribute names EventContract<short[], short[]>, which
 * is the same type FromContract casts to. A contract of any other type makes the cast throw
 * InvalidCastException.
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
    [ContractType(typeof(EventContract<short[], short[]>))]
    [SinglePropertyAccessor(PropertyAccessorType.ChannelNumberAndPilotPn)]
    [MiscCategory(MiscCategory.NestedHandoff)]
    [Description(InformationElementIdentity.EvdoHandoff2Actives)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [Group(GroupCategory.SignalingMessage)]
    public sealed partial class EvDoHandoff2ActivesDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type is initialized; Instance always hands out this object.
        /// </summary>
        private static readonly EvDoHandoff2ActivesDescriptor OneAndOnlyInstance = new EvDoHandoff2ActivesDescriptor();

        public static EvDoHandoff2ActivesDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EvDoHandoff2Actives(
                (EventContract<short[], short[]>)contract);
        }
    }
}
