// Written: the constructors that the elements and descriptors of EvdoActiveSetSinr.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoActiveSetSinr
    {
        public EvdoActiveSetSinr(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Double>), EvdoActiveSetSinrDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetSinr(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<double> value)
            : base(new System.Collections.Generic.List<double>(value).AsReadOnly(), EvdoActiveSetSinrDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
