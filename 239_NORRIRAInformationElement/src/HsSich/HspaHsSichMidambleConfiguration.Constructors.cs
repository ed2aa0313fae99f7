// Written: the HS-SICH sibling of Written/Constructors/HspaHsScchMidambleConfiguration.Constructors.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichMidambleConfigurationComposer derives from the composer; 183 HiSilicon's
// composer composes it).
// Written: the constructors that the elements and descriptors of HspaHsSichMidambleConfiguration.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class HspaHsSichMidambleConfiguration
    {
        public HspaHsSichMidambleConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), HspaHsSichMidambleConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsSichMidambleConfiguration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<int> value)
            : base(value, HspaHsSichMidambleConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
