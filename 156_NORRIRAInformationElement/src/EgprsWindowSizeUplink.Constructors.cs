// Written: the constructors that the elements and descriptors of EgprsWindowSizeUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;

    partial class EgprsWindowSizeUplink
    {
        public EgprsWindowSizeUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EgprsWindowSizeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EgprsWindowSizeUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EgprsWindowSizeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EgprsWindowSizeUplinkDescriptor
    {
        private EgprsWindowSizeUplinkDescriptor()
        {
            Initialize();
        }
    }
}
