// Written: the constructors that the elements and descriptors of EvdoActiveSetServingDrc.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using System;
    using System.Globalization;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoActiveSetServingDrc
    {
        public EvdoActiveSetServingDrc(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EvdoActiveSetServingDrcDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetServingDrc(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EvdoActiveSetServingDrcDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
