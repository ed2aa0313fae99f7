// Written: the constructors that the elements and descriptors of CdmaActiveSetEcIoSum.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaActiveSetEcIoSum
    {
        public CdmaActiveSetEcIoSum(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EcIo), CdmaActiveSetEcIoSumDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetEcIoSum(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EcIo value)
            : base(value, CdmaActiveSetEcIoSumDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
