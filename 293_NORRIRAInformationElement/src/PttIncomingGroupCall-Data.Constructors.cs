// Written: the constructors that the elements and descriptors of PttIncomingGroupCall-Data.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class PttIncomingGroupCallDescriptor
    {
        private PttIncomingGroupCallDescriptor()
        {
            Initialize();
        }
    }

    partial class PttIncomingGroupCall
    {
        public PttIncomingGroupCall(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(UtcTime), PttIncomingGroupCallDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PttIncomingGroupCall(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, UtcTime value)
            : base(value, PttIncomingGroupCallDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
