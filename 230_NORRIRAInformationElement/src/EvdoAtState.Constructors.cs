// Written: the constructors that the elements and descriptors of EvdoAtState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class EvdoAtState
    {
        public EvdoAtState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(EvdoAtStateValue), EvdoAtStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoAtState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, EvdoAtStateValue value)
            : base(value, EvdoAtStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoAtStateDescriptor
    {
        private EvdoAtStateDescriptor()
        {
            Initialize();
        }
    }
}
