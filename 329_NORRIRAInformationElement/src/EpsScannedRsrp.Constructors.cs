// Written: the constructors that the elements and descriptors of EpsScannedRsrp.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsScannedRsrp
    {
        public EpsScannedRsrp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, EpsRsrp>), EpsScannedRsrpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedRsrp(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, EpsRsrp> value)
            : base(value, EpsScannedRsrpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedRsrp(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? (IDictionary<int, EpsRsrp>)contract.Value : default(IDictionary<int, EpsRsrp>), EpsScannedRsrpDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
