// Written: the reverse fundamental channel's twin of CdmaFfchRate (CdmaFfch -> CdmaRfch), which 311's
// CdmaRfchRateComposer derives from and which stood nowhere.
// Written: the constructors that the elements and descriptors of CdmaRfchRate.cs are made with, which stood nowhere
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

    partial class CdmaRfchRate
    {
        public CdmaRfchRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaRfchRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRfchRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaRfchRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaRfchRateDescriptor
    {
        private CdmaRfchRateDescriptor()
        {
            Initialize();
        }
    }
}
