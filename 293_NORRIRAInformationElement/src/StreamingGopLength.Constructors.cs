// Written: the constructors that the elements and descriptors of StreamingGopLength.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingGopLengthDescriptor
    {
        private StreamingGopLengthDescriptor()
        {
            Initialize();
        }
    }

    partial class StreamingGopLength
    {
        public StreamingGopLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), StreamingGopLengthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingGopLength(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, StreamingGopLengthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
