// Written: the constructors that the elements and descriptors of GsmSignalStrengthFullInService.cs are made with, which stood nowhere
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
    partial class GsmSignalStrengthFullInServiceDescriptor
    {
        private GsmSignalStrengthFullInServiceDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class GsmSignalStrengthFullInService
    {
        public GsmSignalStrengthFullInService(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmSignalStrength), GsmSignalStrengthFullInServiceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmSignalStrengthFullInService(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmSignalStrength value)
            : base(value, GsmSignalStrengthFullInServiceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
