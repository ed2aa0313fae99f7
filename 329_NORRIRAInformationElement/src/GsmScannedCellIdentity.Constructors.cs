// Written: the constructors that the elements and descriptors of GsmScannedCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmScannedCellIdentity
    {
        public GsmScannedCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmCellIdentity>), GsmScannedCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmCellIdentity> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<GsmCellIdentity>(new System.Collections.Generic.List<GsmCellIdentity>(value)), GsmScannedCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmScannedCellIdentity(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<GsmCellIdentity>), GsmScannedCellIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
