// Written: the constructors that the elements and descriptors of WcdmaSirTarget.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class WcdmaSirTarget
    {
        public WcdmaSirTarget(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), WcdmaSirTargetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaSirTarget(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, WcdmaSirTargetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaSirTarget(InformationElementContract<double> contract)
            : base(contract.InContext ? (Double)contract.Value : default(Double), WcdmaSirTargetDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
