// Written: the constructors that the elements and descriptors of RtpLostPacketsRateVideo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class RtpLostPacketsRateVideo
    {
        public RtpLostPacketsRateVideo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), RtpLostPacketsRateVideoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RtpLostPacketsRateVideo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, RtpLostPacketsRateVideoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RtpLostPacketsRateVideo(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percent) : default(PercentageValue), RtpLostPacketsRateVideoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
