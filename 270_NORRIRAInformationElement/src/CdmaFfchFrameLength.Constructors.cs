// Written: the constructors that the elements and descriptors of CdmaFfchFrameLength.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class CdmaFfchFrameLength
    {
        public CdmaFfchFrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(DataSize), CdmaFfchFrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFfchFrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DataSize value)
            : base(value, CdmaFfchFrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
