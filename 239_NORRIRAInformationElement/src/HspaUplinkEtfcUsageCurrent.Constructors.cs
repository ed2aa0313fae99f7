// Written: the constructors that the elements and descriptors of HspaUplinkEtfcUsageCurrent.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System.Collections.Generic;

    partial class HspaUplinkEtfcUsageCurrent
    {
        public HspaUplinkEtfcUsageCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, PercentageValue>), HspaUplinkEtfcUsageCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkEtfcUsageCurrent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(value, HspaUplinkEtfcUsageCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HspaUplinkEtfcUsageCurrentDescriptor
    {
        private HspaUplinkEtfcUsageCurrentDescriptor()
        {
            Initialize();
        }
    }
}
