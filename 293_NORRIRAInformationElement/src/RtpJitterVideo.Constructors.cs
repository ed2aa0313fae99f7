// Written: the constructors that the elements and descriptors of RtpJitterVideo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System.Runtime.CompilerServices;

    partial class RtpJitterVideo
    {
        public RtpJitterVideo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), RtpJitterVideoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RtpJitterVideo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, RtpJitterVideoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RtpJitterVideo(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Duration(contract.Value.Value, NORRIRA.DataModel.Unit.MilliSecond) : default(Duration), RtpJitterVideoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
