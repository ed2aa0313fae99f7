// Written: the constructors that the elements and descriptors of EpsFeatureGroupIndicatorBitmask.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsFeatureGroupIndicatorBitmask
    {
        public EpsFeatureGroupIndicatorBitmask(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), EpsFeatureGroupIndicatorBitmaskDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsFeatureGroupIndicatorBitmask(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EpsFeatureGroupIndicatorBitmaskDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsFeatureGroupIndicatorBitmask(InformationElementContract<string> contract)
            : base(contract.InContext ? contract.Value : default(string), EpsFeatureGroupIndicatorBitmaskDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
