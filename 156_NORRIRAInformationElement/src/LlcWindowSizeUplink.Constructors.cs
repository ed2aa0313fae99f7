// Written: the constructors that the elements and descriptors of LlcWindowSizeUplink.cs are made with, which stood nowhere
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

    partial class LlcWindowSizeUplink
    {
        public LlcWindowSizeUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), LlcWindowSizeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LlcWindowSizeUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, LlcWindowSizeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class LlcWindowSizeUplinkDescriptor
    {
        private LlcWindowSizeUplinkDescriptor()
        {
            Initialize();
        }
    }
}
