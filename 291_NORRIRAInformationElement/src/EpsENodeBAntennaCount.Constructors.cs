// Written: the constructors that the elements and descriptors of EpsENodeBAntennaCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsENodeBAntennaCount
    {
        public EpsENodeBAntennaCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsENodeBAntennaCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsENodeBAntennaCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsENodeBAntennaCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsENodeBAntennaCount(NORRIRA.Refinement.Contract.InformationElementContract<int> contract)
            : base(contract.InContext ? (int)contract.Value : default(int), EpsENodeBAntennaCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
