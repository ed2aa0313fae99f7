// Written: the constructors that the elements and descriptors of EpsScannedSchRq.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsScannedSchRq
    {
        public EpsScannedSchRq(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, double?>), EpsScannedSchRqDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedSchRq(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, double?> value)
            : base(value, EpsScannedSchRqDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedSchRq(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? contract.Value : default(IDictionary<int, double?>), EpsScannedSchRqDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
