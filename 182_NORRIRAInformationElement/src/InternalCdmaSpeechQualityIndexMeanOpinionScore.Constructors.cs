// Written: the constructors that the elements and descriptors of InternalCdmaSpeechQualityIndexMeanOpinionScore.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    partial class InternalCdmaSpeechQualityIndexMeanOpinionScore
    {
        public InternalCdmaSpeechQualityIndexMeanOpinionScore(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Double), InternalCdmaSpeechQualityIndexMeanOpinionScoreDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalCdmaSpeechQualityIndexMeanOpinionScore(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Double value)
            : base(value, InternalCdmaSpeechQualityIndexMeanOpinionScoreDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
