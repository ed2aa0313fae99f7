// Written: the constructors that the elements and descriptors of WcdmaSectorControl.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaSectorControl
    {
        public WcdmaSectorControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MobileBehaviorModified), WcdmaSectorControlDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaSectorControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MobileBehaviorModified value)
            : base(value, WcdmaSectorControlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaSectorControl(InformationElementContract<Int32> contract)
            : base(contract.InContext ? (MobileBehaviorModified)contract.Value : default(MobileBehaviorModified), WcdmaSectorControlDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
