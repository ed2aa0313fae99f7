// Written: the constructors that the elements and descriptors of CdmaActiveSetFchQofMaskIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class CdmaActiveSetFchQofMaskIdentity
    {
        public CdmaActiveSetFchQofMaskIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<System.Byte>), CdmaActiveSetFchQofMaskIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetFchQofMaskIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(new System.Collections.Generic.List<byte>(value).AsReadOnly(), CdmaActiveSetFchQofMaskIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
