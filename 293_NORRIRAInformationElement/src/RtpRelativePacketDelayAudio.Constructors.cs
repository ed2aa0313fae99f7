// Written: the constructors that the elements and descriptors of RtpRelativePacketDelayAudio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System.Globalization;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;

    partial class RtpRelativePacketDelayAudio
    {
        public RtpRelativePacketDelayAudio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), RtpRelativePacketDelayAudioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RtpRelativePacketDelayAudio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, RtpRelativePacketDelayAudioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RtpRelativePacketDelayAudio(InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), RtpRelativePacketDelayAudioDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
