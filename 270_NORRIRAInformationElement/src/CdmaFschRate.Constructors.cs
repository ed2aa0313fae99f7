// Written: the constructors that the elements and descriptors of CdmaFschRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class CdmaFschRateDescriptor
    {
        private CdmaFschRateDescriptor()
        {
            Initialize();
        }
    }

    partial class CdmaFschRate
    {
        public CdmaFschRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaFschRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFschRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaFschRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
