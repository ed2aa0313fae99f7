// Written: the constructors that the elements and descriptors of TdscdmaPrachSpreadingFactor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaPrachSpreadingFactor
    {
        public TdscdmaPrachSpreadingFactor(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), TdscdmaPrachSpreadingFactorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPrachSpreadingFactor(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(value == null ? null : new System.Collections.Generic.List<int>(value).AsReadOnly(), TdscdmaPrachSpreadingFactorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
