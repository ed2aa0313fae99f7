// Written: the constructors that the elements and descriptors of MmsRetrievalTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class MmsRetrievalTime
    {
        public MmsRetrievalTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(MmsRetrievalTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MmsRetrievalTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, MmsRetrievalTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
