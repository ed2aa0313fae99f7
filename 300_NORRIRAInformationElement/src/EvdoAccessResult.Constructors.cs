// Written: the constructors that the elements and descriptors of EvdoAccessResult.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class EvdoAccessResult
    {
        public EvdoAccessResult(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), EvdoAccessResultDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoAccessResult(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, EvdoAccessResultDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
