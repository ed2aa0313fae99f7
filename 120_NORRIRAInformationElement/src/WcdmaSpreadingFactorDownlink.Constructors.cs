// Written: the constructors that the elements and descriptors of WcdmaSpreadingFactorDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaSpreadingFactorDownlink
    {
        public WcdmaSpreadingFactorDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), WcdmaSpreadingFactorDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaSpreadingFactorDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, WcdmaSpreadingFactorDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaSpreadingFactorDownlink(InformationElementContract<short> contract)
            : base(contract.InContext ? contract.Value : default(short), WcdmaSpreadingFactorDownlinkDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
