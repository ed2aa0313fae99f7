// Written: the constructors that the elements and descriptors of InternalCdmaCallInitiation.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class InternalCdmaCallInitiation
    {
        public InternalCdmaCallInitiation(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Boolean), InternalCdmaCallInitiationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalCdmaCallInitiation(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Boolean value)
            : base(value, InternalCdmaCallInitiationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
