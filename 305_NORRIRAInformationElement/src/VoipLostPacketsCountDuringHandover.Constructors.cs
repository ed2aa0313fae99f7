// Written: the constructors that the elements and descriptors of VoipLostPacketsCountDuringHandover.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    partial class VoipLostPacketsCountDuringHandover
    {
        public VoipLostPacketsCountDuringHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(VoipLostPacketsCountDuringHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public VoipLostPacketsCountDuringHandover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, VoipLostPacketsCountDuringHandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal VoipLostPacketsCountDuringHandover(NORRIRA.Refinement.Contract.EventContract<Int32> contract)
            : base(contract.Value, VoipLostPacketsCountDuringHandoverDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
