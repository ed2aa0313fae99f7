// Written: the constructors that the elements and descriptors of EpsPuschP0Nominal.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsPuschP0Nominal
    {
        public EpsPuschP0Nominal(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), EpsPuschP0NominalDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschP0Nominal(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsPuschP0NominalDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschP0Nominal(NORRIRA.Refinement.Contract.InformationElementContract<int?> contract)
            : base(contract.InContext ? (int)contract.Value : default(int), EpsPuschP0NominalDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
