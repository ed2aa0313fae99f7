// Written: the constructors that the elements and descriptors of LastRst.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class LastRst
    {
        public LastRst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(LastRstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public LastRst(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedTimeWithDataServiceTypeAndSessionIdentity value)
            : base(value, LastRstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal LastRst(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ReceivedTimeWithDataServiceTypeAndSessionIdentity(contract), LastRstDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class LastRstDescriptor
    {
        private LastRstDescriptor()
        {
            Initialize();
        }
    }
}
