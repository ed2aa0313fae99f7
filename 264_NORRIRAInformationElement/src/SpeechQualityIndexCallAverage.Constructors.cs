// Written: the constructors that the elements and descriptors of SpeechQualityIndexCallAverage.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    partial class SpeechQualityIndexCallAverage
    {
        public SpeechQualityIndexCallAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Byte), SpeechQualityIndexCallAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SpeechQualityIndexCallAverage(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Byte value)
            : base(value, SpeechQualityIndexCallAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
