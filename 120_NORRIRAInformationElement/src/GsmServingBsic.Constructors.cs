// Written: the constructors that the elements and descriptors of GsmServingBsic.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmServingBsic
    {
        public GsmServingBsic(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmBsic), GsmServingBsicDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingBsic(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmBsic value)
            : base(value, GsmServingBsicDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmServingBsic(InformationElementContract<byte?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new GsmBsic(contract.Value.Value) : GsmBsic.InvalidValue) : default(GsmBsic), GsmServingBsicDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
