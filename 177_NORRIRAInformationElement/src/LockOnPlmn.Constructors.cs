// Written: the constructors that the elements and descriptors of LockOnPlmn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class LockOnPlmn
    {
        public LockOnPlmn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), LockOnPlmnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LockOnPlmn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, LockOnPlmnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
