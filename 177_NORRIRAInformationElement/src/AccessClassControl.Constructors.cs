// Written: the constructors that the elements and descriptors of AccessClassControl.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System;

namespace NORRIRA.InformationElement
{
    partial class AccessClassControl
    {
        public AccessClassControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), AccessClassControlDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public AccessClassControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, AccessClassControlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
