// Written: the constructors that the elements and descriptors of RtpRelativePacketDelayVideo.cs are made with, which stood nowhere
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

    partial class RtpRelativePacketDelayVideo
    {
        public RtpRelativePacketDelayVideo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), RtpRelativePacketDelayVideoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RtpRelativePacketDelayVideo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, RtpRelativePacketDelayVideoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RtpRelativePacketDelayVideo(InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), RtpRelativePacketDelayVideoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
