// Written: the constructors that the elements and descriptors of HspaDschHarqProcessCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using System.Globalization;
using System.Linq;
using Refinement = NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    partial class HspaDschHarqProcessCount
    {
        public HspaDschHarqProcessCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), HspaDschHarqProcessCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschHarqProcessCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, HspaDschHarqProcessCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
