// Written: the constructors that the elements and descriptors of WcdmaDpcchPowerUplink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaDpcchPowerUplink
    {
        public WcdmaDpcchPowerUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), WcdmaDpcchPowerUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaDpcchPowerUplink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, WcdmaDpcchPowerUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaDpcchPowerUplink(InformationElementContract<short> contract)
            : base(contract.InContext ? contract.Value : default(short), WcdmaDpcchPowerUplinkDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
