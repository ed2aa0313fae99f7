// Written: the constructors that the elements and descriptors of RtpInterruptionTimeVideo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using Unit = NORRIRA.DataModel.Unit;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class RtpInterruptionTimeVideoDescriptor
    {
        private RtpInterruptionTimeVideoDescriptor()
        {
            Initialize();
        }
    }

    partial class RtpInterruptionTimeVideo
    {
        public RtpInterruptionTimeVideo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(RtpInterruptionTimeVideoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public RtpInterruptionTimeVideo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, RtpInterruptionTimeVideoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RtpInterruptionTimeVideo(NORRIRA.Refinement.Contract.EventContract<double> contract)
            : base(ContractValues.ToDuration(contract.Value, NORRIRA.DataModel.Unit.Millisecond), RtpInterruptionTimeVideoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
