// Written: the constructors that the elements and descriptors of WcdmaBlerTargetControl.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class WcdmaBlerTargetControl
    {
        public WcdmaBlerTargetControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), WcdmaBlerTargetControlDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaBlerTargetControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, WcdmaBlerTargetControlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaBlerTargetControl(InformationElementContract<byte> contract)
            : base(contract.InContext ? (Byte)contract.Value : default(Byte), WcdmaBlerTargetControlDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
