// Written: the constructors that the elements and descriptors of StreamingEffectiveThroughput.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement.Contract;
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class StreamingEffectiveThroughput
    {
        public StreamingEffectiveThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), StreamingEffectiveThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingEffectiveThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, StreamingEffectiveThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingEffectiveThroughputDescriptor
    {
        private StreamingEffectiveThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
