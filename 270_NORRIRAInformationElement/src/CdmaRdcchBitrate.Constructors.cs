// Written: the constructors that the elements and descriptors of CdmaRdcchBitrate.cs are made with, which stood nowhere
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
    partial class CdmaRdcchBitrateDescriptor
    {
        private CdmaRdcchBitrateDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaRdcchBitrate
    {
        public CdmaRdcchBitrate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), CdmaRdcchBitrateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRdcchBitrate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, CdmaRdcchBitrateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
