// Written: the constructors that the elements and descriptors of EpsScannedDuplexMode.cs are made with, which stood nowhere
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
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsScannedDuplexMode
    {
        public EpsScannedDuplexMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<EpsDuplexMode>), EpsScannedDuplexModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedDuplexMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<EpsDuplexMode> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<EpsDuplexMode>(new System.Collections.Generic.List<EpsDuplexMode>(value)), EpsScannedDuplexModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedDuplexMode(InformationElementContract<Int32[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<EpsDuplexMode>), EpsScannedDuplexModeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
