// Written: the constructors that the elements and descriptors of WcdmaSir.cs are made with, which stood nowhere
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

    partial class WcdmaSirDescriptor
    {
        private WcdmaSirDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class WcdmaSir
    {
        public WcdmaSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), WcdmaSirDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaSir(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, WcdmaSirDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaSir(InformationElementContract<Double> contract)
            : base(contract.InContext ? contract.Value : default(Double), WcdmaSirDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
