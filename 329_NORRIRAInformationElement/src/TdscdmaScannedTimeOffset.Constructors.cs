// Written: the constructors that the elements and descriptors of TdscdmaScannedTimeOffset.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaScannedTimeOffset
    {
        public TdscdmaScannedTimeOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Dictionary<int, int>), TdscdmaScannedTimeOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedTimeOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IDictionary<int, int> value)
            : base(new System.Collections.Generic.Dictionary<int, int>(value), TdscdmaScannedTimeOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedTimeOffset(InformationElementContract<System.Collections.Generic.IDictionary<int, int>> contract)
            : base(contract.InContext ? (Dictionary<int, int>)contract.Value : default(Dictionary<int, int>), TdscdmaScannedTimeOffsetDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
