// Written: the constructors that the elements and descriptors of TdscdmaTimeslotDpchCi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaTimeslotDpchCiDescriptor
    {
        private TdscdmaTimeslotDpchCiDescriptor()
        {
            Initialize();
        }
    }

    partial class TdscdmaTimeslotDpchCi
    {
        public TdscdmaTimeslotDpchCi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int>), TdscdmaTimeslotDpchCiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotDpchCi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<int>(System.Linq.Enumerable.ToList(value)), TdscdmaTimeslotDpchCiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
