// Written: the constructors that the elements and descriptors of SignalStrengthHoppingList.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.Business;
using System.Collections.ObjectModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class SignalStrengthHoppingListDescriptor
    {
        private SignalStrengthHoppingListDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class SignalStrengthHoppingList
    {
        public SignalStrengthHoppingList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmSignalStrength>), SignalStrengthHoppingListDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SignalStrengthHoppingList(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmSignalStrength> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<GsmSignalStrength>(System.Linq.Enumerable.ToList(value)), SignalStrengthHoppingListDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
