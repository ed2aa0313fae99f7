// Written: the constructors that the elements and descriptors of SpeechPathDelayOneWay.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    partial class SpeechPathDelayOneWay
    {
        public SpeechPathDelayOneWay(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), SpeechPathDelayOneWayDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SpeechPathDelayOneWay(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, SpeechPathDelayOneWayDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal SpeechPathDelayOneWay(InformationElementContract<int> contract)
            : base(contract.InContext ? contract.Value : default(int), SpeechPathDelayOneWayDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class SpeechPathDelayOneWayDescriptor
    {
        private SpeechPathDelayOneWayDescriptor()
        {
            Initialize();
        }
    }
}
