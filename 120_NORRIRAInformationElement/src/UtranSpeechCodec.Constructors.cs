// Written: the constructors that the elements and descriptors of UtranSpeechCodec.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using Contract = NORRIRA.Refinement.Contract.InformationElementContract<int>;

namespace NORRIRA.InformationElement
{
    partial class UtranSpeechCodec
    {
        public UtranSpeechCodec(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(SpeechCodecValue), UtranSpeechCodecDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranSpeechCodec(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SpeechCodecValue value)
            : base(value, UtranSpeechCodecDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class UtranSpeechCodecDescriptor
    {
        private UtranSpeechCodecDescriptor()
        {
            Initialize();
        }
    }
}
