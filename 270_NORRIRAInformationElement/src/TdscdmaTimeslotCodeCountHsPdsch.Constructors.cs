// Written: the constructors that the elements and descriptors of TdscdmaTimeslotCodeCountHsPdsch.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaTimeslotCodeCountHsPdsch
    {
        public TdscdmaTimeslotCodeCountHsPdsch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Int32>), TdscdmaTimeslotCodeCountHsPdschDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotCodeCountHsPdsch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Int32> value)
            : base(value == null ? null : new System.Collections.ObjectModel.ReadOnlyCollection<Int32>(new System.Collections.Generic.List<Int32>(value)), TdscdmaTimeslotCodeCountHsPdschDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
