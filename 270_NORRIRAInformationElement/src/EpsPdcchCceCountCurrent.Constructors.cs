// Written: the constructors that the elements and descriptors of EpsPdcchCceCountCurrent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPdcchCceCountCurrent
    {
        public EpsPdcchCceCountCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Int32>), EpsPdcchCceCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdcchCceCountCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Int32> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<Int32>(new System.Collections.Generic.List<Int32>(value)), EpsPdcchCceCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
