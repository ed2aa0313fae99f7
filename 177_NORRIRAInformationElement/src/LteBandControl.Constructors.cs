// Written: the constructors that the elements and descriptors of LteBandControl.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;
    using System;

    partial class LteBandControl
    {
        public LteBandControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(MobileBehaviorModified), LteBandControlDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LteBandControl(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, MobileBehaviorModified value)
            : base(value, LteBandControlDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal LteBandControl(InformationElementContract<Byte> contract)
            : base(contract.InContext ? (MobileBehaviorModified)contract.Value : default(MobileBehaviorModified), LteBandControlDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
