// Written: the constructors that the elements and descriptors of Features.LTE.L3Signaling.cs are made with, which stood nowhere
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
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class EpsAttachTypeDescriptor
    {
        private EpsAttachTypeDescriptor()
        {
            Initialize();
        }
    }

    partial class EpsAttachType
    {
        public EpsAttachType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(AttachType), EpsAttachTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsAttachType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AttachType value)
            : base(value, EpsAttachTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
