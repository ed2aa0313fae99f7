// Written: the constructors that the elements and descriptors of SpeechQualityIndex.cs are made with, which stood nowhere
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

    partial class SpeechQualityIndex
    {
        public SpeechQualityIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Int32), SpeechQualityIndexDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SpeechQualityIndex(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Int32 value)
            : base(value, SpeechQualityIndexDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal SpeechQualityIndex(InformationElementContract<Int32> contract)
            : base(contract.InContext ? contract.Value : default(Int32), SpeechQualityIndexDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
