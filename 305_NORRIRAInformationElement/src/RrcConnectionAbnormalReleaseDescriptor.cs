/*
 * Describes the RRC connection abnormal release event and rebuilds it from an EventContract<int>,
 * the type that RrcConnectionAbnormalRelease.ToContract produces. Attributes tag it with its
 * identity, WCDMA technology and cellular category, and every caller of Instance shares one static
 * object.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(IdentityRepository.InformationElementIdentity.RrcConnectionAbnormalRelease)]
    [Group(GroupCategory.None)]
    [ContractType(typeof(EventContract<int>))]
    [RadioTechnology(IdentityRepository.RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.Cellular)]
    [SinglePropertyAccessor(PropertyAccessorType.Object)]
    public sealed partial class RrcConnectionAbnormalReleaseDescriptor : Refinement.InformationElement.EventDescriptor<int>
    {
        static readonly RrcConnectionAbnormalReleaseDescriptor OneAndOnlyInstance = new RrcConnectionAbnormalReleaseDescriptor();

        public static RrcConnectionAbnormalReleaseDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Any contract that is not an EventContract<int> makes this cast throw
            // InvalidCastException.
            return new RrcConnectionAbnormalRelease((EventContract<int>)contract);
        }
    }
}
