// Written: the constructors that the elements and descriptors of StreamingAudioCodecType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class StreamingAudioCodecType
    {
        public StreamingAudioCodecType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(AudioCodecType), StreamingAudioCodecTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingAudioCodecType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, AudioCodecType value)
            : base(value, StreamingAudioCodecTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
