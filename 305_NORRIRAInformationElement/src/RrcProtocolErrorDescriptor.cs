/*
 * Describes the RRC protocol error event and rebuilds it from an EventContract<int>, which matches
 * what RrcProtocolError.ToContract produces. Attributes tag it with its identity, WCDMA technology
 * and cellular category, and every caller of Instance shares the static object.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(IdentityRepository.InformationElementIdentity.RrcProtocolError)]
    [Group(GroupCategory.None)]
    [ContractType(typeof(EventContract<int>))]
    [RadioTechnology(IdentityRepository.RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.Cellular)]
    [SinglePropertyAccessor(PropertyAccessorType.Object)]
    public sealed partial class RrcProtocolErrorDescriptor : Refinement.InformationElement.EventDescriptor<NotApplicable>
    {
        static readonly RrcProtocolErrorDescriptor OneAndOnlyInstance = new RrcProtocolErrorDescriptor();

        public static RrcProtocolErrorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // A contract of any other type makes this cast throw InvalidCastException instead of
            // yielding an event.
            return new RrcProtocolError((EventContract<int>)contract);
        }
    }
}
