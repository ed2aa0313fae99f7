// Written: the constructors that the elements and descriptors of UtranInformationElement_UtranServingCellUra_DV1414.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class UtranServingCellUraIdentity
    {
        public UtranServingCellUraIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), UtranServingCellUraIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranServingCellUraIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, UtranServingCellUraIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal UtranServingCellUraIdentity(InformationElementContract<int> contract)
            : base(contract.InContext ? contract.Value : default(int), UtranServingCellUraIdentityDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class UtranServingCellUraIdentityDescriptor
    {
        private UtranServingCellUraIdentityDescriptor()
        {
            Initialize();
        }
    }
}
