// Written: the constructors that the elements and descriptors of EvdoActiveSetWindowCenter.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EvdoActiveSetWindowCenter
    {
        public EvdoActiveSetWindowCenter(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<double>), EvdoActiveSetWindowCenterDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetWindowCenter(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<double> value)
            : base(new System.Collections.Generic.List<double>(value).AsReadOnly(), EvdoActiveSetWindowCenterDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
