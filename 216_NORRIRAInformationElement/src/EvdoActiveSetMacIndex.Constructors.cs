// Written: the constructors that the elements and descriptors of EvdoActiveSetMacIndex.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EvdoActiveSetMacIndex
    {
        public EvdoActiveSetMacIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EvdoActiveSetMacIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetMacIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(new System.Collections.Generic.List<byte>(value).AsReadOnly(), EvdoActiveSetMacIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
