// Written: the constructors that the elements and descriptors of HandoverEventType.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class HandoverEventType
    {
        public HandoverEventType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(HandoverEventTypeValue), HandoverEventTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HandoverEventType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HandoverEventTypeValue value)
            : base(value, HandoverEventTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HandoverEventType(InformationElementContract<int> contract)
            : base(contract.InContext ? (HandoverEventTypeValue)contract.Value : default(HandoverEventTypeValue), HandoverEventTypeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
