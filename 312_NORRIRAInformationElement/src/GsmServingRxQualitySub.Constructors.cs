// Written: the constructors that the elements and descriptors of GsmServingRxQualitySub.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    partial class GsmServingRxQualitySub
    {
        public GsmServingRxQualitySub(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmRxQuality), GsmServingRxQualitySubDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmServingRxQualitySub(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmRxQuality value)
            : base(value, GsmServingRxQualitySubDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal GsmServingRxQualitySub(InformationElementContract<byte?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new GsmRxQuality(contract.Value.Value) : GsmRxQuality.InvalidValue) : default(GsmRxQuality), GsmServingRxQualitySubDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
