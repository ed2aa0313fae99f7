// Written: the constructors that the elements and descriptors of MtsiSessionCompletionTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class MtsiSessionCompletionTimeDescriptor
    {
        private MtsiSessionCompletionTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class MtsiSessionCompletionTime
    {
        public MtsiSessionCompletionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MtsiSessionCompletionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MtsiSessionCompletionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, MtsiSessionCompletionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
