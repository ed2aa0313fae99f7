// Written: the constructors that the elements and descriptors of StreamingBitRateChange.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class StreamingBitRateChange
    {
        public StreamingBitRateChange(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), StreamingBitRateChangeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingBitRateChange(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, StreamingBitRateChangeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingBitRateChangeDescriptor
    {
        private StreamingBitRateChangeDescriptor()
        {
            Initialize();
        }
    }
}
