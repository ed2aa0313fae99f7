// Written: the constructors that the elements and descriptors of SpeechQualityIndexMeanOpinionScore.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class SpeechQualityIndexMeanOpinionScore
    {
        public SpeechQualityIndexMeanOpinionScore(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), SpeechQualityIndexMeanOpinionScoreDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SpeechQualityIndexMeanOpinionScore(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, SpeechQualityIndexMeanOpinionScoreDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal SpeechQualityIndexMeanOpinionScore(InformationElementContract<Double> contract)
            : base(contract.InContext ? contract.Value : default(Double), SpeechQualityIndexMeanOpinionScoreDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
