// Written: the constructors that the elements and descriptors of CdmaRdcchFrameLength.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class CdmaRdcchFrameLengthDescriptor
    {
        private CdmaRdcchFrameLengthDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class CdmaRdcchFrameLength
    {
        public CdmaRdcchFrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(DataSize), CdmaRdcchFrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRdcchFrameLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DataSize value)
            : base(value, CdmaRdcchFrameLengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
