// Written: the constructors that the elements and descriptors of EpsServingCellUplinkEarfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellUplinkEarfcn
    {
        public EpsServingCellUplinkEarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Earfcn), EpsServingCellUplinkEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellUplinkEarfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Earfcn value)
            : base(value, EpsServingCellUplinkEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
