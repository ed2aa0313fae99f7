// Written: the constructors that the elements and descriptors of EpsServingCellCrsRelativePowerTx1Tx2.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellCrsRelativePowerTx1Tx2
    {
        public EpsServingCellCrsRelativePowerTx1Tx2(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Double?>), EpsServingCellCrsRelativePowerTx1Tx2Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellCrsRelativePowerTx1Tx2(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<Double?> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<Double?>(System.Linq.Enumerable.ToList(value)), EpsServingCellCrsRelativePowerTx1Tx2Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsServingCellCrsRelativePowerTx1Tx2Descriptor
    {
        private EpsServingCellCrsRelativePowerTx1Tx2Descriptor()
        {
            Initialize();
        }
    }
}
