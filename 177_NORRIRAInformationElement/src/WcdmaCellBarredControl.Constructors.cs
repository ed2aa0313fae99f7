// Written: the constructors that the elements and descriptors of WcdmaCellBarredControl.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaCellBarredControl
    {
        public WcdmaCellBarredControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MobileBehaviorModified), WcdmaCellBarredControlDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaCellBarredControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MobileBehaviorModified value)
            : base(value, WcdmaCellBarredControlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaCellBarredControl(InformationElementContract<Int32> contract)
            : base(contract.InContext ? (MobileBehaviorModified)contract.Value : default(MobileBehaviorModified), WcdmaCellBarredControlDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
