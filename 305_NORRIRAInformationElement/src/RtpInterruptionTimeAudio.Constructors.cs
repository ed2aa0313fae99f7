// Written: the constructors that the elements and descriptors of RtpInterruptionTimeAudio.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    partial class RtpInterruptionTimeAudio
    {
        public RtpInterruptionTimeAudio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RtpInterruptionTimeAudioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RtpInterruptionTimeAudio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, RtpInterruptionTimeAudioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RtpInterruptionTimeAudio(NORRIRA.Refinement.Contract.EventContract<Double> contract)
            : base(ContractValues.ToDuration(contract.Value, NORRIRA.DataModel.Unit.Second), RtpInterruptionTimeAudioDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
