// Written: the constructors that the elements and descriptors of WcdmaPowerControlIndicationDownlink.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class WcdmaPowerControlIndicationDownlink
    {
        public WcdmaPowerControlIndicationDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), WcdmaPowerControlIndicationDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaPowerControlIndicationDownlink(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, WcdmaPowerControlIndicationDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaPowerControlIndicationDownlink(InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), WcdmaPowerControlIndicationDownlinkDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaPowerControlIndicationDownlinkDescriptor
    {
        private WcdmaPowerControlIndicationDownlinkDescriptor()
        {
            Initialize();
        }
    }
}
