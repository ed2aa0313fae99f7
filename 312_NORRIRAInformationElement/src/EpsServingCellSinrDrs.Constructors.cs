// Written: the constructors that the elements and descriptors of EpsServingCellSinrDrs.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsServingCellSinrDrs
    {
        public EpsServingCellSinrDrs(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), EpsServingCellSinrDrsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsServingCellSinrDrs(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, EpsServingCellSinrDrsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EpsServingCellSinrDrsDescriptor
    {
        private EpsServingCellSinrDrsDescriptor()
        {
            Initialize();
        }
    }
}
