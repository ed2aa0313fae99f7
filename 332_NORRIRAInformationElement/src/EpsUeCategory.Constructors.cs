// Written: the constructors that the elements and descriptors of EpsUeCategory.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using Int32 = System.Int32;
using String = System.String;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsUeCategory
    {
        public EpsUeCategory(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EpsUeCategoryDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsUeCategory(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EpsUeCategoryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
