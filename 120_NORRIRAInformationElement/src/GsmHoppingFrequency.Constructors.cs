// Written: the constructors that the elements and descriptors of GsmHoppingFrequency.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class GsmHoppingFrequency
    {
        public GsmHoppingFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmArfcn>), GsmHoppingFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmHoppingFrequency(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<GsmArfcn> value)
            : base(value, GsmHoppingFrequencyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
