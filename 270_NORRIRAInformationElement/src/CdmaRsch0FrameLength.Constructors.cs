// Written: the constructors that the elements and descriptors of CdmaRsch0FrameLength.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class CdmaRsch0FrameLength
    {
        public CdmaRsch0FrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(DataSize), CdmaRsch0FrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRsch0FrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DataSize value)
            : base(value, CdmaRsch0FrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
