// Written: the constructors that the elements and descriptors of EvdoBestSINR.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoBestSINR
    {
        public EvdoBestSINR(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<double>), EvdoBestSINRDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoBestSINR(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<double> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<double>(System.Linq.Enumerable.ToList(value)), EvdoBestSINRDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
