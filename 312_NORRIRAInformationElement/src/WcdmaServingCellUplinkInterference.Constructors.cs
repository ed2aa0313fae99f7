// Written: the constructors that the elements and descriptors of WcdmaServingCellUplinkInterference.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaServingCellUplinkInterference
    {
        public WcdmaServingCellUplinkInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(short), WcdmaServingCellUplinkInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaServingCellUplinkInterference(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, short value)
            : base(value, WcdmaServingCellUplinkInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaServingCellUplinkInterference(InformationElementContract<short> contract)
            : base(contract.InContext ? (short)contract.Value : default(short), WcdmaServingCellUplinkInterferenceDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
