// Written: the constructors that the elements and descriptors of ConnectionDuration-Data.cs are made with, which stood nowhere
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
    partial class ConnectionDuration
    {
        public ConnectionDuration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), ConnectionDurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public ConnectionDuration(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, ConnectionDurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class ConnectionDurationDescriptor
    {
        private ConnectionDurationDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
