// Written: the constructors that the elements and descriptors of HspaHsScchMidambleConfiguration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class HspaHsScchMidambleConfiguration
    {
        public HspaHsScchMidambleConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), HspaHsScchMidambleConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsScchMidambleConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<int> value)
            : base(value, HspaHsScchMidambleConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
