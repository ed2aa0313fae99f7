// Written: the constructors that the elements and descriptors of EpsScannedTimeOffset.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EpsScannedTimeOffset
    {
        public EpsScannedTimeOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, double>), EpsScannedTimeOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedTimeOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, double> value)
            : base(value, EpsScannedTimeOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedTimeOffset(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? contract.Value : default(IDictionary<int, double>), EpsScannedTimeOffsetDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
