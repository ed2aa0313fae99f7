// Written: the constructors that the elements and descriptors of WcdmaFingerEcNo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaFingerEcNo
    {
        public WcdmaFingerEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, EcNo>), WcdmaFingerEcNoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerEcNo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, EcNo> value)
            : base(value, WcdmaFingerEcNoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaFingerEcNo(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? AsDictionary(contract) : default(IDictionary<int, EcNo>), WcdmaFingerEcNoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
