// Written: the constructors that the elements and descriptors of EgprsWindowSizeDownlink.cs are made with, which stood nowhere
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

    partial class EgprsWindowSizeDownlink
    {
        public EgprsWindowSizeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EgprsWindowSizeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EgprsWindowSizeDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EgprsWindowSizeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EgprsWindowSizeDownlinkDescriptor
    {
        private EgprsWindowSizeDownlinkDescriptor()
        {
            Initialize();
        }
    }
}
