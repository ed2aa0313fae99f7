// Written: the constructors that the elements and descriptors of EpsPuschAlpha.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPuschAlpha
    {
        public EpsPuschAlpha(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsPuschAlphaDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschAlpha(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsPuschAlphaDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // From its contract (the descriptor's FromContract hands the contract over with an as cast).
        internal EpsPuschAlpha(NORRIRA.Refinement.Contract.InformationElementContract<double?> contract)
            : base(contract.InContext ? contract.Value.GetValueOrDefault() : default(double), EpsPuschAlphaDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
