// Written: the constructors that the elements and descriptors of GsmSignalStrengthSubInService.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    partial class GsmSignalStrengthSubInServiceDescriptor
    {
        private GsmSignalStrengthSubInServiceDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class GsmSignalStrengthSubInService
    {
        public GsmSignalStrengthSubInService(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmSignalStrength), GsmSignalStrengthSubInServiceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmSignalStrengthSubInService(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmSignalStrength value)
            : base(value, GsmSignalStrengthSubInServiceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
