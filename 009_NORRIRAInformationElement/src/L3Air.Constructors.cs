// Written: the constructors that the elements and descriptors of L3Air.cs are made with, which stood nowhere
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
    partial class EmmCsFallbackResponseDescriptor
    {
        private EmmCsFallbackResponseDescriptor()
        {
            Initialize();
        }
    }

    partial class EmmServiceTypeDescriptor
    {
        private EmmServiceTypeDescriptor()
        {
            Initialize();
        }
    }

    partial class EmmServiceType
    {
        public EmmServiceType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), EmmServiceTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EmmServiceType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, EmmServiceTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
