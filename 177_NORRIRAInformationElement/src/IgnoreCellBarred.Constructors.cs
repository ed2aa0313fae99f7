// Written: the constructors that the elements and descriptors of IgnoreCellBarred.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class IgnoreCellBarred
    {
        public IgnoreCellBarred(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), IgnoreCellBarredDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public IgnoreCellBarred(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, IgnoreCellBarredDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
