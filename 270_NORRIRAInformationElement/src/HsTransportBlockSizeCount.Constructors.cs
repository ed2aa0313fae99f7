// Written: the constructors that the elements and descriptors of HsTransportBlockSizeCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class HsTransportBlockSizeCount
    {
        public HsTransportBlockSizeCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), HsTransportBlockSizeCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HsTransportBlockSizeCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, HsTransportBlockSizeCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
