// Written: the constructors that DiskAvailable of DiskAvailable.cs is made with, which stood nowhere (in the common form,
// on its base InformationElementIReadOnlyDictionaryDataSize): out of context, with the composer's values, and from its
// contract (keys through the class's own ConvertStatic).

namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;

    partial class DiskAvailable
    {
        public DiskAvailable(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(utcTime, providerInstanceIdentity, DiskAvailableDescriptor.Instance)
        {
        }

        public DiskAvailable(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<KeyValuePair<DiskAvailableKey, DataSize>> value)
            : base(utcTime, providerInstanceIdentity, DiskAvailableDescriptor.Instance, value)
        {
        }

        internal DiskAvailable(InformationElementContract<IDictionary<Int32, Double>> contract)
            : base(contract, ConvertStatic, DiskAvailableDescriptor.Instance)
        {
        }
    }
}
