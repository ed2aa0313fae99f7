// Written: the constructors that the elements and descriptors of StreamingFrameWidth.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class StreamingFrameWidth
    {
        public StreamingFrameWidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), StreamingFrameWidthDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingFrameWidth(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, StreamingFrameWidthDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingFrameWidthDescriptor
    {
        private StreamingFrameWidthDescriptor()
        {
            Initialize();
        }
    }
}
