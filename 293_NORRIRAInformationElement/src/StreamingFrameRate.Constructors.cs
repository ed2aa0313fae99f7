// Written: the constructors that the elements and descriptors of StreamingFrameRate.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using System;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class StreamingFrameRate
    {
        public StreamingFrameRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), StreamingFrameRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingFrameRate(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, StreamingFrameRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingFrameRateDescriptor
    {
        private StreamingFrameRateDescriptor()
        {
            Initialize();
        }
    }
}
