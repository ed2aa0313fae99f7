// Written: the constructors that the elements and descriptors of TdscdmaScannedBestSir.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaScannedBestSir
    {
        public TdscdmaScannedBestSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<double?>), TdscdmaScannedBestSirDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaScannedBestSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<double?> value)
            : base(value, TdscdmaScannedBestSirDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaScannedBestSir(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? new ReadOnlyCollection<double?>(contract.Value) : default(ReadOnlyCollection<double?>), TdscdmaScannedBestSirDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
