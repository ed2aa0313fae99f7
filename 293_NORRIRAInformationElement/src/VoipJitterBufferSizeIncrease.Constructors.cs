// Written: the constructors that the elements and descriptors of VoipJitterBufferSizeIncrease.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class VoipJitterBufferSizeIncrease
    {
        public VoipJitterBufferSizeIncrease(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), VoipJitterBufferSizeIncreaseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public VoipJitterBufferSizeIncrease(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, VoipJitterBufferSizeIncreaseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
