/*
 * Describes the RRC request event and rebuilds it from an EventContract<int>, the type that
 * RrcRequest.ToContract produces. Attributes tag it with its identity, WCDMA technology and
 * cellular category, and callers share one static object through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(IdentityRepository.InformationElementIdentity.RrcRequest)]
    [Group(GroupCategory.None)]
    [ContractType(typeof(EventContract<int>))]
    [RadioTechnology(IdentityRepository.RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.Cellular)]
    [SinglePropertyAccessor(PropertyAccessorType.Object)]
    public sealed partial class RrcRequestDescriptor : Refinement.InformationElement.EventDescriptor<NotApplicable>
    {
        static readonly RrcRequestDescriptor OneAndOnlyInstance = new RrcRequestDescriptor();

        public static RrcRequestDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Passing anything other than an EventContract<int> makes this cast throw
            // InvalidCastException.
            return new RrcRequest((EventContract<int>)contract);
        }
    }
}
