// Written: the constructors that the elements and descriptors of EpsScannedCellIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsScannedCellIdentity
    {
        public EpsScannedCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, int>), EpsScannedCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedCellIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value, EpsScannedCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedCellIdentity(InformationElementContract<System.Collections.Generic.IDictionary<int,int>> contract)
            : base(contract.InContext ? (IDictionary<int, int>)contract.Value : default(IDictionary<int, int>), EpsScannedCellIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
