// Written: the constructors that the elements and descriptors of EpsDrxAnrEnabled.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsDrxAnrEnabled
    {
        public EpsDrxAnrEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(bool), EpsDrxAnrEnabledDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsDrxAnrEnabled(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, EpsDrxAnrEnabledDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
