// Written: the constructors that the elements and descriptors of GsmScannedSignalStrength.cs are made with, which stood nowhere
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

    partial class GsmScannedSignalStrength
    {
        public GsmScannedSignalStrength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<GsmSignalStrength>), GsmScannedSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmScannedSignalStrength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<GsmSignalStrength> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<GsmSignalStrength>(new System.Collections.Generic.List<GsmSignalStrength>(value)), GsmScannedSignalStrengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmScannedSignalStrength(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<GsmSignalStrength>), GsmScannedSignalStrengthDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
