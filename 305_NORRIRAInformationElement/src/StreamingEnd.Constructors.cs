// Written: the constructors that the elements and descriptors of StreamingEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingEnd
    {
        public StreamingEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, StreamingEndValue value)
            : base(value, StreamingEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal StreamingEnd(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new StreamingEndValue(contract), StreamingEndDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
