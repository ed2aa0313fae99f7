// Written: the constructors that the elements and descriptors of CdmaRxState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using UtcTime = NORRIRA.DataModel.UtcTime;

namespace NORRIRA.InformationElement
{
    partial class CdmaRxState
    {
        public CdmaRxState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), CdmaRxStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRxState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, CdmaRxStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
