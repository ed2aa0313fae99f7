// Written: the constructors that the elements and descriptors of EvdoConditionRri.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EvdoConditionRriDescriptor
    {
        private EvdoConditionRriDescriptor()
        {
            Initialize();
        }
    }

    partial class EvdoConditionRri
    {
        public EvdoConditionRri(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), EvdoConditionRriDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoConditionRri(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, EvdoConditionRriDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
