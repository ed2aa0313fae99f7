// Written: the constructors that the elements and descriptors of TdscdmaScannedBestAggregatedCellParameterIdSet.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    partial class TdscdmaScannedBestCellParameterId
    {
        public TdscdmaScannedBestCellParameterId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<int?>), TdscdmaScannedBestCellParameterIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedBestCellParameterId(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<int?> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<int?>(new System.Collections.Generic.List<int?>(value)), TdscdmaScannedBestCellParameterIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedBestCellParameterId(InformationElementContract<Int32?[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<int?>(contract.Value) : default(ReadOnlyCollection<int?>), TdscdmaScannedBestCellParameterIdDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class TdscdmaScannedBestCellParameterIdDescriptor
    {
        private TdscdmaScannedBestCellParameterIdDescriptor()
        {
            Initialize();
        }
    }
}
