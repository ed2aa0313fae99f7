// Written: the constructors that the elements and descriptors of SrvccHandoverUserPlaneInterruptionTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class SrvccHandoverUserPlaneInterruptionTime
    {
        public SrvccHandoverUserPlaneInterruptionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(SrvccHandoverUserPlaneInterruptionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public SrvccHandoverUserPlaneInterruptionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, SrvccHandoverUserPlaneInterruptionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal SrvccHandoverUserPlaneInterruptionTime(NORRIRA.Refinement.Contract.EventContract<double?> contract)
            : base(ContractValues.ToDuration(contract.Value, NORRIRA.DataModel.Unit.Millisecond), SrvccHandoverUserPlaneInterruptionTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
