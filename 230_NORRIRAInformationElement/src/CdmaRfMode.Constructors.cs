// Written: the constructors that the elements and descriptors of CdmaRfMode.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using System.Windows.Media;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class CdmaRfMode
    {
        public CdmaRfMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(CdmaRfModeValue), CdmaRfModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRfMode(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CdmaRfModeValue value)
            : base(value, CdmaRfModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaRfMode(InformationElementContract<byte> contract)
            : base(contract.InContext ? (CdmaRfModeValue)contract.Value : default(CdmaRfModeValue), CdmaRfModeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CdmaRfModeDescriptor
    {
        private CdmaRfModeDescriptor()
        {
            Initialize();
        }
    }
}
