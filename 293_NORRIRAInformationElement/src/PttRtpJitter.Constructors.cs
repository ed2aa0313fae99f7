// Written: the constructors that the elements and descriptors of PttRtpJitter.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class PttRtpJitter
    {
        public PttRtpJitter(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Tuple<byte, uint, uint>), PttRtpJitterDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PttRtpJitter(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Tuple<byte, uint, uint> value)
            : base(value, PttRtpJitterDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
