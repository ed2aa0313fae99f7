// Written: the constructors that the elements and descriptors of GmmAttachType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    using DataModel;
    using Refinement;
    using Refinement.InformationElement;

    partial class GmmAttachType
    {
        public GmmAttachType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), GmmAttachTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GmmAttachType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, GmmAttachTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
