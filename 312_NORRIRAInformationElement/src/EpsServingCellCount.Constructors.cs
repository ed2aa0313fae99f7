// Written: the constructors that the elements and descriptors of EpsServingCellCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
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
    partial class EpsServingCellCount
    {
        public EpsServingCellCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), EpsServingCellCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, EpsServingCellCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsServingCellCount(InformationElementContract<Byte?> contract)
            : base(contract.InContext ? (Byte)contract.Value : default(Byte), EpsServingCellCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsServingCellCountDescriptor
    {
        private EpsServingCellCountDescriptor()
        {
            Initialize();
        }
    }
}
