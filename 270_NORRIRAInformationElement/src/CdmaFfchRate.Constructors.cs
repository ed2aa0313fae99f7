// Written: the constructors that the elements and descriptors of CdmaFfchRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using DataModel;
    using Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    partial class CdmaFfchRate
    {
        public CdmaFfchRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaFfchRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaFfchRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaFfchRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaFfchRateDescriptor
    {
        private CdmaFfchRateDescriptor()
        {
            Initialize();
        }
    }
}
