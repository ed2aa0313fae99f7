// Written: the constructors that the elements and descriptors of RtpJitter.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class RtpJitterAudio
    {
        public RtpJitterAudio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), RtpJitterAudioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RtpJitterAudio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, RtpJitterAudioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RtpJitterAudio(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Duration(contract.Value.Value, NORRIRA.DataModel.Unit.Millisecond) : default(Duration), RtpJitterAudioDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class RtpJitterAudioDescriptor
    {
        private RtpJitterAudioDescriptor()
            : base(string.Empty, 1000) // the upper limit in milliseconds (guess)
        {
            Initialize();
        }
    }
}
