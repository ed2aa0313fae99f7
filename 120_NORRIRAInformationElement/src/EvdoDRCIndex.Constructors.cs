// Written: the constructors that the elements and descriptors of EvdoDRCIndex.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoDRCIndex
    {
        public EvdoDRCIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Byte>), EvdoDRCIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoDRCIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Byte> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(System.Linq.Enumerable.ToList(value)), EvdoDRCIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
