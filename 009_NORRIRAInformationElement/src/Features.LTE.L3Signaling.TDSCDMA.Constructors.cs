// Written: the constructors that the elements and descriptors of Features.LTE.L3Signaling.TDSCDMA.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class TdscdmaAttachAllowedDescriptor
    {
        private TdscdmaAttachAllowedDescriptor()
        {
            Initialize();
        }
    }

    partial class TdscdmaAttachAllowed
    {
        public TdscdmaAttachAllowed(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(AttachAllowedType), TdscdmaAttachAllowedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaAttachAllowed(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AttachAllowedType value)
            : base(value, TdscdmaAttachAllowedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
