// Written: the constructors that the elements and descriptors of LocalIPAddress.generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class LocalIPAddress
    {
        public LocalIPAddress(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(List<NetworkAddress>), LocalIPAddressDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LocalIPAddress(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, List<NetworkAddress> value)
            : base(value, LocalIPAddressDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
