// Written: the constructors that the elements and descriptors of AttachFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class AttachFailure
    {
        public AttachFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AttachFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AttachFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, AttachFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
