// Written: the constructors that the elements and descriptors of CdmaFsch0FrameLength.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaFsch0FrameLength
    {
        public CdmaFsch0FrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(DataSize), CdmaFsch0FrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFsch0FrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DataSize value)
            : base(value, CdmaFsch0FrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
