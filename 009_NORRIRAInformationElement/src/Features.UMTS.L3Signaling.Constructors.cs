// Written: the constructors that the elements and descriptors of Features.UMTS.L3Signaling.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Domain;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class UtranRrcConnectionRejectCause
    {
        public UtranRrcConnectionRejectCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), UtranRrcConnectionRejectCauseDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranRrcConnectionRejectCause(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, UtranRrcConnectionRejectCauseDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // Its descriptor (Features.UMTS.CS.L3Signaling.cs) makes it from its contract.
        internal UtranRrcConnectionRejectCause(InformationElementContract<byte> contract)
            : base(contract.InContext ? contract.Value : default(byte), UtranRrcConnectionRejectCauseDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class UtranRrcConnectionRejectWaitTime
    {
        public UtranRrcConnectionRejectWaitTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), UtranRrcConnectionRejectWaitTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public UtranRrcConnectionRejectWaitTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, UtranRrcConnectionRejectWaitTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // Its descriptor (Features.UMTS.CS.L3Signaling.cs) makes it from its contract.
        internal UtranRrcConnectionRejectWaitTime(InformationElementContract<byte> contract)
            : base(contract.InContext ? contract.Value : default(byte), UtranRrcConnectionRejectWaitTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
