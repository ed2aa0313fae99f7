// Written: the constructors that the elements and descriptors of StreamingVideoBitRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingVideoBitRate
    {
        public StreamingVideoBitRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Rate), StreamingVideoBitRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingVideoBitRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Rate value)
            : base(value, StreamingVideoBitRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal StreamingVideoBitRate(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Rate(contract.Value.Value, NORRIRA.DataModel.Unit.Preferred) : default(Rate), StreamingVideoBitRateDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class StreamingVideoBitRateDescriptor
    {
        private StreamingVideoBitRateDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
