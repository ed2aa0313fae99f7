// Written: the constructors that the elements and descriptors of EpsScannedDelaySpread.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Domain.Refinement.Contract;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.Refinement.Contract;
    using global::NORRIRA.Refinement.InformationElement;

    partial class EpsScannedDelaySpread
    {
        public EpsScannedDelaySpread(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, int?>), EpsScannedDelaySpreadDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedDelaySpread(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int?> value)
            : base(value, EpsScannedDelaySpreadDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedDelaySpread(InformationElementContract<IDictionary<int, int?>> contract)
            : base(contract.InContext ? contract.Value : default(IDictionary<int, int?>), EpsScannedDelaySpreadDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
