// Written: the constructors that the elements and descriptors of CdmaFfchFrameSize.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class CdmaFfchFrameSize
    {
        public CdmaFfchFrameSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FrameSizeValue), CdmaFfchFrameSizeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFfchFrameSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FrameSizeValue value)
            : base(value, CdmaFfchFrameSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
