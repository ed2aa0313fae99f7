// Written: the constructors that the elements and descriptors of EpsScannedRsrq.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsScannedRsrq
    {
        public EpsScannedRsrq(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, EpsRsrq>), EpsScannedRsrqDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedRsrq(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, EpsRsrq> value)
            : base(value, EpsScannedRsrqDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedRsrq(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? (IDictionary<int, EpsRsrq>)contract.Value : default(IDictionary<int, EpsRsrq>), EpsScannedRsrqDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
